/*
 * Describes one shoe style option whose icons are looked up by the style's name; the copy
 * constructor copies only the style, the name taken from it, and the main icon.
 */
using UnityEngine;

public class ShoesData : GirlLiveOptionData
{
    public enum ShoesStyle
    {
        none_shoes,
        sport_shoes,
        dance_shoes,
        sneakers,
        slippers,
        high_heels
    }

    public ShoesStyle style;
    public int height_add;

    public ShoesData(ShoesStyle s)
    {
        style = s;
        name = s.ToString();
        icon = GirlData.GetTrainSpriteByName(name, "_icon");
        level_0_icon = GirlData.GetTrainSpriteByName(name, "_dark");
    }

    public ShoesData(ShoesData other)
    {
        style = other.style;
        name = style.ToString();
        icon = other.icon;
    }
}
