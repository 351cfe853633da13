// Stand-in for Steamworks.SteamFriends (Steamworks.NET): the only user this client knows is the local one.
namespace Steamworks {
    public static class SteamFriends {
        public static string GetFriendPersonaName(CSteamID steamIDFriend) {
            return steamIDFriend.m_SteamID == SteamAPI.user.m_SteamID ? SteamAPI.user_name : "[unknown]";
        }
    }
}
