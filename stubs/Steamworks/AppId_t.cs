// Stand-in for Steamworks.AppId_t (Steamworks.NET): a Steam application id.
namespace Steamworks {
    public struct AppId_t {
        public uint m_AppId;

        public AppId_t(uint value) {
            m_AppId = value;
        }
    }
}
