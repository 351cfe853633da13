// Stand-in for Steamworks.SteamApps (Steamworks.NET): answers that the local user owns the app.
namespace Steamworks {
    public static class SteamApps {
        public static CSteamID GetAppOwner() {
            return SteamAPI.user;
        }
    }
}
