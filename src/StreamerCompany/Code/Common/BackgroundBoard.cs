/*
 * A live option for a background board of one style. Its name is the enum name, which also finds
 * its normal and dark icons, and it has a single level and a fixed price.
 */
using UnityEngine;

public class BackgroundBoard : GirlLiveOptionData {
    public enum BackgroundBoardStyle {
        none_bg_board,
        背景布_甜心公主,
        背景布_温馨家居,
        背景布_御宅文化,
        背景布_大气豪奢,
        背景布_电子竞技,
        背景布_风情夜店,
    }

    public BackgroundBoardStyle style;
    public float price;

    // every board costs what its furniture costs (RoomData.create_new_furniture)
    public BackgroundBoard(BackgroundBoardStyle s) {
        style = s;
        name = s.ToString();
        highest_level = 1;
        price = 500;
        icon = GirlData.GetTrainSpriteByName(name, "_icon");
        level_0_icon = GirlData.GetTrainSpriteByName(name, "_dark");
    }
}
