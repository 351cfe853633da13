// Stand-in for Steamworks.CGameID (Steamworks.NET): the 64-bit game id of an application.
namespace Steamworks {
    public struct CGameID {
        public ulong m_GameID;

        public CGameID(AppId_t appId) {
            m_GameID = appId.m_AppId;
        }

        public static explicit operator ulong(CGameID id) {
            return id.m_GameID;
        }
    }
}
