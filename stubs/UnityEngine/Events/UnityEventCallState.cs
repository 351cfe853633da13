// Stand-in for UnityEngine.Events.UnityEventCallState: when a persistent listener is called.

namespace UnityEngine.Events {
    public enum UnityEventCallState {
        Off = 0,
        RuntimeOnly = 2
    }
}
