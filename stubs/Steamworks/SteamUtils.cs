// Stand-in for Steamworks.SteamUtils (Steamworks.NET): answers with the running app.
namespace Steamworks {
    public static class SteamUtils {
        public static AppId_t GetAppID() {
            return SteamAPI.app_id;
        }
    }
}
