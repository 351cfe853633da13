/// <summary>
/// Names the three ways walls can be hidden: Close, All and Half.
/// </summary>
public enum WallHideMode {
    Close,
    All,
    Half
}
