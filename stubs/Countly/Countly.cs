// Stand-in for Assets.Scripts.Main.Development.Countly (the Countly Unity SDK): analytics. The stand-in never calls
// the Countly server that the game names; it records here, in memory, the sessions, the events and the crash
// reports that the SDK would send. Each call answers with the record it made.
using System.Collections.Generic;
using System.Threading.Tasks;
using Assets.Scripts.Models;
using UnityEngine;

namespace Assets.Scripts.Main.Development {
    public static class Countly {
        public static string server_url;
        public static string app_key;
        public static string device_id;
        public static CountlyConfigModel config;
        public static readonly List<string> sessions = new List<string>();
        public static readonly List<KeyValuePair<string, IDictionary<string, object>>> events =
            new List<KeyValuePair<string, IDictionary<string, object>>>();
        public static readonly List<string> crash_reports = new List<string>();
        public static readonly List<string> breadcrumbs = new List<string>();

        public static void Begin(string server_url, string app_key, string device_id = null) {
            Countly.server_url = server_url;
            Countly.app_key = app_key;
            Countly.device_id = device_id;
        }

        public static Task SetDefaults(CountlyConfigModel config) {
            Countly.config = config;
            return Task.CompletedTask;
        }

        public static Task<object> BeginSessionAsync() {
            return RecordSession("begin");
        }

        public static Task<object> ExtendSessionAsync() {
            return RecordSession("extend");
        }

        public static Task<object> EndSessionAsync() {
            return RecordSession("end");
        }

        static Task<object> RecordSession(string what) {
            string session = what + " " + Time.realtimeSinceStartup;
            sessions.Add(session);
            return Task.FromResult<object>(session);
        }

        public static Task<object> RecordEventAsync(string key) {
            return RecordEventAsync(key, null);
        }

        public static Task<object> RecordEventAsync(string key, IDictionary<string, object> segmentation) {
            KeyValuePair<string, IDictionary<string, object>> recorded =
                new KeyValuePair<string, IDictionary<string, object>>(key, segmentation);
            events.Add(recorded);
            return Task.FromResult<object>(recorded);
        }

        public static Task<object> SendCrashReportAsync(string message, string stack_trace, LogType type,
                IDictionary<string, object> segments = null) {
            string report = type + ": " + message + "\n" + stack_trace;
            crash_reports.Add(report);
            return Task.FromResult<object>(report);
        }

        // Logs are kept as breadcrumbs for the crash reports; an exception is reported as a crash.
        public static void LogCallback(string condition, string stack_trace, LogType type) {
            breadcrumbs.Add(condition);
            if (config != null && breadcrumbs.Count > config.total_breadcrumbs_allowed) {
                breadcrumbs.RemoveAt(0);
            }
            if (type == LogType.Exception) {
                SendCrashReportAsync(condition, stack_trace, type);
            }
        }
    }
}
