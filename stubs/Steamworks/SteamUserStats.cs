// Stand-in for Steamworks.SteamUserStats (Steamworks.NET): keeps the user's achievements in memory; StoreStats
// fires the UserAchievementStored_t and UserStatsStored_t callbacks, as the Steam client does once it has stored them.
using System.Collections.Generic;

namespace Steamworks {
    public static class SteamUserStats {
        static readonly Dictionary<string, bool> achievements = new Dictionary<string, bool>();
        static readonly List<string> set_since_store = new List<string>();

        public static bool GetAchievement(string pchName, out bool pbAchieved) {
            achievements.TryGetValue(pchName, out pbAchieved);
            return true;
        }

        // No partner site describes the achievements here: an achievement's name is its API name.
        public static string GetAchievementDisplayAttribute(string pchName, string pchKey) {
            return pchKey == "name" ? pchName : "";
        }

        public static bool SetAchievement(string pchName) {
            achievements[pchName] = true;
            if (!set_since_store.Contains(pchName)) {
                set_since_store.Add(pchName);
            }
            return true;
        }

        public static bool StoreStats() {
            ulong game_id = (ulong)new CGameID(SteamAPI.app_id);
            string[] stored = set_since_store.ToArray();
            set_since_store.Clear();
            Callback<UserStatsStored_t>.Dispatch(new UserStatsStored_t());
            foreach (string name in stored) {
                UserAchievementStored_t achievement_stored = new UserAchievementStored_t();
                achievement_stored.m_nGameID = game_id;
                achievement_stored.m_rgchAchievementName = name;
                Callback<UserAchievementStored_t>.Dispatch(achievement_stored);
            }
            return true;
        }
    }
}
