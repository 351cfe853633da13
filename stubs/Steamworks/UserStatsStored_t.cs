// Stand-in for Steamworks.UserStatsStored_t (Steamworks.NET): the callback that the user's stats were stored.
namespace Steamworks {
    public struct UserStatsStored_t {
    }
}
