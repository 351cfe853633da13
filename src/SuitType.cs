/// <summary>
/// SocialDining is an alias that shares Comfort's value, 0.
/// </summary>
public enum SuitType {
    Comfort,
    Bedroom,
    Rest,
    TableChair,
    VideoAudio,
    Entertainment,
    Dresser,
    SocialDining = Comfort
}
