// Stand-in for Steamworks.EResult (Steamworks.NET): the result code of a Steam call.
namespace Steamworks {
    public enum EResult {
        k_EResultOK = 1
    }
}
