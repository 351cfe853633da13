/// <summary>
/// Six orders for the furniture list: by type, by price either way, or by brightness, comfort or
/// beauty from high to low.
/// </summary>
public enum FurnitureItemSortRule {
    Type,
    Price_Ascend,
    Price_Descend,
    Brightness_Descend,
    Comfort_Descend,
    Beauty_Descend
}
