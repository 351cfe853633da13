// Stand-in for Steamworks.CSteamID (Steamworks.NET): a Steam account id.
namespace Steamworks {
    public struct CSteamID {
        public ulong m_SteamID;

        public CSteamID(ulong value) {
            m_SteamID = value;
        }
    }
}
