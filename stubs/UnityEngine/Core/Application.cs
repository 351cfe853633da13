// Stand-in for UnityEngine.Application: the player's data folder, its log event and its quit request.
using System;
using System.IO;

namespace UnityEngine {
    public static class Application {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static bool runInBackground;

        public static bool isEditor {
            get { return false; }
        }

        public static bool isPlaying {
            get { return true; }
        }

        // GAME_DATA_PATH if set, else a folder under the user's home; created if missing.
        public static string persistentDataPath {
            get {
                string path = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                if (string.IsNullOrEmpty(path)) {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".streamer_company");
                }
                Directory.CreateDirectory(path);
                return path;
            }
        }

        // Asks the host to close the player.
        public static void Quit() {
            Engine.quit_requested = true;
        }

        internal static void log_message(string condition, string stack_trace, LogType type) {
            if (logMessageReceived != null) logMessageReceived(condition, stack_trace, type);
        }
    }
}
