using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// effect_list is indexed by ability_level, so it needs one dictionary per level, starting with
/// level 0.
/// </summary>
public class BossAbilityData
{
    public enum EffectType
    {
        decrease_refresh_expend,   // made in boss and show in GirlListUI
        decrease_train_expend,  // made in boss and show in Globals.snacks etc
        increase_exposure_by_make_news, // made in girl_data and show in BossAbilityLevelUpUI
        decrease_bad_public_opinion_index_by_make_news, // made in girl_data and show in BossAbilityLevelUpUI
        decrease_bad_public_opinion_increase_by_fans_count, // made in girl_data and show in BossAbilityLevelUpUI
        auto_collect_gifts,  // made in office_scene and show in BossAbilityLevelUpUI
        decrease_other_expend,  // made in normal and may show in BossAbilityLevelUpUI
        decrease_girls_tired_increase,  // made in office_scene and show in BossAbilityLevelUpUI
        increase_girls_satisfaction_recover, // made in snack and show in BossAbilityLevelUpUI
        decrease_expend_by_sign_platform,  // made in office_scene and show in BossAbilityLevelUpUI
        increase_traffic_from_platform,  // made in office_scene and show in BossAbilityLevelUpUI
        increase_gifts_income_speed,   // made in live_room andshow in BossAbilityLevelUpUI
        decrease_bad_public_opinion_increase, // made in girl_data and show in BossAbilityLevelUpUI
    }

    public string name;
    public int ability_level;
    public List<Dictionary<EffectType, float>> effect_list = new List<Dictionary<EffectType, float>>();

    public string get_current_ability_name()
    {
        return MultiLanguageTable.GetText(name + "_" + ability_level.ToString());
    }

    /// <summary>
    /// Returns a multiplier of 1 plus the stored offset, so -0.2 gives 0.8.
    /// decrease_bad_public_opinion_increase is returned unchanged. Throws if the level has no entry
    /// or the type is missing at that level.
    /// </summary>
    public float get_current_effect_by_type(EffectType type)
    {
        if(type == EffectType.decrease_bad_public_opinion_increase)
        {
            return effect_list[ability_level][type];
        }
        return 1 + effect_list[ability_level][type];
    }

    // just for ui show
    public float get_current_effect_to_show_by_type(EffectType type)
    {
        // Raw stored offset, without the 1 + that get_current_effect_by_type adds.
        return effect_list[ability_level][type];
    }

    public string get_effect_desc_by_level(int level)
    {
        string temp = string.Empty;
        temp += MultiLanguageTable.GetText(name + "_" + level + "_desc") + "\n";
        temp += "———————————————————\n";

        // Level 0 never reads effect_list here and always shows the no-effect text.
        if (level == 0)
            temp += MultiLanguageTable.GetText("boss_ability_no_effect");
        else
        {
            foreach (EffectType item in effect_list[level].Keys)
            {
                // Most values are fractions shown as percent (0.15 shows "15"). These two are
                // shown as whole values. Abs drops the sign because the text key already says the
                // direction.
                if(item != EffectType.auto_collect_gifts && item!= EffectType.decrease_bad_public_opinion_increase)
                {
                    temp += MultiLanguageTable.GetText(item.ToString(), new string[] { (Mathf.Abs(effect_list[level][item]) * 100).ToString("F0") });
                }
                else
                {
                    temp += MultiLanguageTable.GetText(item.ToString(), new string[] { Mathf.Abs(effect_list[level][item]).ToString("F0") });
                }
                temp += "\n";
            }
            // Drops the trailing newline added after the last line.
            temp = temp.Substring(0, temp.Length - 1);
        }

        return temp;
    }
}
