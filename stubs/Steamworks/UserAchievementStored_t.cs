// Stand-in for Steamworks.UserAchievementStored_t (Steamworks.NET): the callback that an achievement was stored.
namespace Steamworks {
    public struct UserAchievementStored_t {
        public ulong m_nGameID;
        public string m_rgchAchievementName;
        public uint m_nCurProgress;
        public uint m_nMaxProgress;
    }
}
