// Stand-in for Steamworks.SteamAPI (Steamworks.NET): starts the stand-in Steam client, which runs in this
// process for the local user of this machine. App 480 is Steam's public test app.
using System;

namespace Steamworks {
    public static class SteamAPI {
        internal static AppId_t app_id;
        internal static CSteamID user;
        internal static string user_name;

        public static bool Init() {
            app_id = new AppId_t(480);
            user = new CSteamID(76561197960265729UL);
            user_name = Environment.UserName;
            return true;
        }
    }
}
