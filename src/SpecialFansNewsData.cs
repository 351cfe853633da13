/*
 * Snapshot of an ignored special fan letter for the news: the girl's stage name, the fan type and
 * spend, a sprite looked up by the type's name, and a counter starting at 24.
 */
using UnityEngine;

public class SpecialFansNewsData {

    public string girl_stage_name;

    public FansLetter.FansType special_fans_type;

    public int fans_money_used;

    public int time_counter;

    public Sprite sprite;

    public SpecialFansNewsData() { }

    public SpecialFansNewsData(GirlData girl_data, FansLetter special_fans_letter) {
        girl_stage_name = girl_data.stage_name;
        special_fans_type = special_fans_letter.fans_type;
        fans_money_used = special_fans_letter.fans_money_used;
        sprite = Globals.GetSpeicalFansNewsSpriteByName(special_fans_type.ToString());
        time_counter = 24;
    }


}
