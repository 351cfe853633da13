// Stand-in for Assets.Scripts.Models.CountlyConfigModel (the Countly Unity SDK): the SDK's settings.
namespace Assets.Scripts.Models {
    public class CountlyConfigModel {
        public string salt;
        public bool enable_post;
        public bool enable_console_logging;
        public bool ignore_session_cooldown;
        public bool enable_manual_session_handling;
        public int session_duration;
        public int event_send_threshold;
        public int stored_request_limit;
        public int total_breadcrumbs_allowed;

        public CountlyConfigModel(string salt, bool enable_post, bool enable_console_logging, bool ignore_session_cooldown,
                bool enable_manual_session_handling, int session_duration, int event_send_threshold,
                int stored_request_limit, int total_breadcrumbs_allowed) {
            this.salt = salt;
            this.enable_post = enable_post;
            this.enable_console_logging = enable_console_logging;
            this.ignore_session_cooldown = ignore_session_cooldown;
            this.enable_manual_session_handling = enable_manual_session_handling;
            this.session_duration = session_duration;
            this.event_send_threshold = event_send_threshold;
            this.stored_request_limit = stored_request_limit;
            this.total_breadcrumbs_allowed = total_breadcrumbs_allowed;
        }
    }
}
