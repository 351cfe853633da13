// Stand-in for UnityEngine.LogType: the kind of a logged message.
namespace UnityEngine {
    public enum LogType {
        Error,
        /// <summary>
        /// This stub lacks Unity's Assert, value 1.
        /// </summary>
        Warning = 2,
        Log,
        Exception
    }
}
