/*
 * Holds one live-stream program's settings: which program it is, how fast tiredness and bad public
 * opinion grow, ability gains per category, the attracted and refusing persona types, and a trend.
 * The constructor derives the name and both icons from the enum value and starts with the accept
 * trend. get_lv_fan_inc_ratio combines the inherited level with the trend into a fan increase
 * ratio.
 */
using System.Collections.Generic;
using UnityEngine;

public class LiveProgramData : GirlLiveOptionData {
    public enum LiveProgram {
        talk, sing, dance, pubg, homework, dota, game_3dm, wang_zhe_rong_yao, game_steam_4399, yoga,
        lol, mi_ni_block, fate_go, tan_wan_lan_yue, guang_bo_ti_cao, zhai_dance, cam_girls, sleep, eat,
        taobao, reading, asmr, study, yell, drawing, game, meditation, meeting, gaming, dirty_dance, makeup, vlog,
    }
    public LiveProgram program;
    public bool is_tried;
    public float tired_increase_coef;
    public float bad_public_opinion_increase;
    public Trend trend;
    public int game_base_ability_add;
    public int art_base_ability_add;
    public int talk_base_ability_add;
    public float base_live_score_add;
    public List<PersonaType> attractive_persona_types = new List<PersonaType>();
    public List<PersonaType> refuse_persona_types = new List<PersonaType>();

    public LiveProgramData(LiveProgram p) {
        program = p;
        // The name is the enum member's text, for example "sing". Both icons are looked up by that
        // name plus the "_icon" or "_dark" suffix.
        name = p.ToString();
        icon = GirlData.GetTrainSpriteByName(name, "_icon");
        level_0_icon = GirlData.GetTrainSpriteByName(name, "_dark");
        trend = Trend.accept;
    }

    /// <summary>
    /// At level 5, refuse returns -1, accept returns 1, and any other trend returns 2. Level 0
    /// gives 0 for every trend.
    /// </summary>
    public float get_lv_fan_inc_ratio() {
        if (trend == Trend.refuse) {
            return -level / 5f;
        }
        else if (trend == Trend.accept) {
            return level / 5f;
        }
        else {
            return level / 2.5f;
        }
    }
}
