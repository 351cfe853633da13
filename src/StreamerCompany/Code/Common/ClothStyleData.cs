/*
 * A live option for one clothing style, named after its enum value. The name also finds its normal
 * icon and the icon kept for level 0.
 */
using UnityEngine;

public class ClothStyleData : GirlLiveOptionData {
    public enum ClothStyleType {
        none_cloth_style,
        cloth_style_sweet_idol,
        cloth_style_jk,
        cloth_style_academy,
        cloth_style_idol_basketball,
        cloth_style_unglam,
        sexy_cloth_style,
        funny_cloth_style,
        elegant_cloth_style,
        sport_cloth_style,
        casual_cloth_style,
    }

    public ClothStyleType style;
    /// <summary>
    /// This is not set here, so it stays 0 unless other code assigns it.
    /// </summary>
    public float bad_public_opinion_increase;

    // a cloth is bought once
    public ClothStyleData(ClothStyleType s) {
        style = s;
        name = s.ToString();
        highest_level = 1;
        icon = GirlData.GetTrainSpriteByName(name, "_icon");
        level_0_icon = GirlData.GetTrainSpriteByName(name, "_dark");
    }
}
