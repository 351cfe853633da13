// Stand-in for UnityEngine.Debug: messages go to the console (standard error) and to Application.logMessageReceived.
using System;

namespace UnityEngine {
    public static class Debug {
        public static void Log(object message) {
            log(LogType.Log, text(message), Environment.StackTrace);
        }

        public static void LogWarning(object message) {
            log(LogType.Warning, text(message), Environment.StackTrace);
        }

        public static void LogError(object message) {
            log(LogType.Error, text(message), Environment.StackTrace);
        }

        // Draws a line in the editor's scene view; a stand-in with no renderer shows nothing.
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) {
        }

        internal static void log(LogType type, string message, string stack_trace) {
            Console.Error.WriteLine(type == LogType.Log ? message : type == LogType.Exception ? type + ": " + message + "\n" + stack_trace : type + ": " + message);
            Application.log_message(message, stack_trace, type);
        }

        static string text(object message) {
            return message == null ? "Null" : message.ToString();
        }
    }
}
