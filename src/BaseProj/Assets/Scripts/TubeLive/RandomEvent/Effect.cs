/*
 * Defines the base Effect and the subclasses that a RandomEvent applies to its girl's data.
 * RandomEvent sets evt on each effect before calling init_effect. Short effects, with
 * is_long_effect false, change a value once in init_effect and then queue themselves in
 * evt.effects_will_remove, so the event drops them on its next tick. Long effects register
 * themselves in a list on the girl's data. They stay there until do_effect sees the event's
 * counter reach its duration, then unregister and queue for removal. get_desc_text builds
 * localized text from effect.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Effect
{
    
    /// <summary>
    /// The owning event. It must be set before init_effect or do_effect, since both dereference it.
    /// </summary>
    public RandomEvent evt;
    /// <summary>
    /// Its meaning depends on the subclass: a flat amount, a fraction (0.2 means +20%), or a count
    /// of days or managers.
    /// </summary>
    public float effect;
    /// <summary>
    /// Decides whether init_random_event_from_save re-creates this effect when a saved event is
    /// rebuilt.
    /// </summary>
    public bool is_long_effect;


    public Effect()
    {

    }

    public virtual void init_effect()
    {
        
    }

    /// <summary>
    /// Does nothing here. Short effects keep this version because they already queue themselves for
    /// removal in init_effect.
    /// </summary>
    public virtual void do_effect()
    {
    }

    public virtual string get_desc_text()
    {
        return string.Empty;
    }
}

// 粉丝增长
[System.Serializable]
public class FansIncreaseEffect : Effect
{
    public FansIncreaseEffect(float effect)
    {
        is_long_effect = true;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // Only registers this effect with the girl's fans increase data; no value is changed here.
        evt.girl_data_ref.fans_increase_data.fans_increase_effects.Add(this);
    }

    public override void do_effect()
    {
        // The counter is read before it is incremented. With duration 3, the ticks see counter 0,
        // 1, 2 and 3, so removal happens on the fourth EffectPerSecond call.
        if (evt.counter >= evt.duration)
        {
            evt.girl_data_ref.fans_increase_data.fans_increase_effects.Remove(this);
            evt.effects_will_remove.Add(this);
        }
    }

    public override string get_desc_text()
    {
        // The "+#;-#;0" format shows the sign and rounds to a whole number: 5 becomes "+5", -2.6
        // becomes "-3", and 0 becomes "0".
        return MultiLanguageTable.GetText("fans_increase_effect_desc", new string[] {effect.ToString("+#;-#;0")});
    }
}

[System.Serializable]
public class BadPublicOpinionDecreaseEffect : Effect
{
    public BadPublicOpinionDecreaseEffect(float effect)
    {
        is_long_effect = true;
        this.effect = effect;
    }

    public override void init_effect()
    {
        evt.girl_data_ref.bad_public_opinion_data.bad_public_opinion_Decrease_effects.Add(this);
    }

    public override void do_effect()
    {
        // Same end-of-duration check as FansIncreaseEffect, but it unregisters from the bad public
        // opinion decrease list.
        if (evt.counter >= evt.duration)
        {
            evt.girl_data_ref.bad_public_opinion_data.bad_public_opinion_Decrease_effects.Remove(this);
            evt.effects_will_remove.Add(this);
        }
    }

    public override string get_desc_text()
    {
        return MultiLanguageTable.GetText("bad_public_opinion_decrease_effect_desc", new string[] {effect.ToString("+#;-#;0")});
    }
}



[System.Serializable]
public class FansCountEffect : Effect
{
    public FansCountEffect(float effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // The keys are copied first so values can be assigned while looping.
        List<PersonaType> keys = new List<PersonaType>(evt.girl_data_ref.fans_data.fans_list.Keys);

        foreach(PersonaType key in keys)
        {
            // Scales each persona's fans by 1 + effect. Effect 0.2 turns 1000 into 1200, and
            // effect -0.5 halves it.
            evt.girl_data_ref.fans_data.fans_list[key] *= (1f + effect);
        }

        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        // Shown as a percentage: 0.2 becomes "+20".
        return MultiLanguageTable.GetText("fans_count_effect_desc", new string[] {(effect * 100f).ToString("+#;-#;0")});
    }
}

// 焦虑和舆情
[System.Serializable]
public class BadPublicOpinionIndexEffect : Effect
{
    bool is_addition;
    public BadPublicOpinionIndexEffect(float effect, bool is_addition = true)
    {
        is_long_effect = false;
        this.effect = effect;
        this.is_addition = is_addition;
    }

    public override void init_effect()
    {
        // Additive mode adds effect as it is; otherwise the index is scaled. For example, index
        // 0.4 with effect 0.5 becomes 0.9 when added, or 0.6 when multiplied.
        if (is_addition)
        {
            evt.girl_data_ref.bad_public_opinion_data.index += effect;
        }
        else
        {
            evt.girl_data_ref.bad_public_opinion_data.index *= (1f + effect);
        }

        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        return MultiLanguageTable.GetText("bad_public_opinion_index_effect_desc", new string[] {(effect * 100f).ToString("+#;-#;0")});
    }
}

// 外部流量
[System.Serializable]
public class ExternalTrafficEffect : Effect
{
    float traffic_increase;

    public ExternalTrafficEffect(float effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // Stores the amount returned by increase_external_traffic, which get_desc_text uses later.
        traffic_increase = evt.girl_data_ref.traffic_data.increase_external_traffic(effect);
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        // Text is produced only when more than 100 was added. The amount is shown divided by 10000
        // with two decimals, so 25000 becomes "2.50".
        if (traffic_increase > 100)
        {
            return MultiLanguageTable.GetText("external_traffic_effect_desc", new string[] {(traffic_increase / 10000f).ToString("F2")});
        }
        return string.Empty;
    }
}

// 满意度
[System.Serializable]
public class SatisfactionEffect : Effect
{
    public SatisfactionEffect(float effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        evt.girl_data_ref.satisfaction += effect;
        // Clamped to 0..1 after the addition.
        evt.girl_data_ref.satisfaction = Mathf.Clamp01(evt.girl_data_ref.satisfaction);
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        return MultiLanguageTable.GetText("satisfaction_effect_desc", new string[] {(effect * 100f).ToString("+#;-#;0")});
    }
}

// 疲劳度
[System.Serializable]
public class TiredEffect : Effect
{
    public TiredEffect(float effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // Subtracts effect, so a positive effect lowers tired. The list row then shows a higher (1
        // - tired) percentage. The result is clamped to 0..1.
        evt.girl_data_ref.tired -= effect;
        evt.girl_data_ref.tired = Mathf.Clamp01(evt.girl_data_ref.tired);
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        return MultiLanguageTable.GetText("tired_effect_desc", new string[] {(effect * 100f).ToString("+#;-#;0")});
    }
}

// 身材占位
[System.Serializable]
public class WeightEffect : Effect
{
    public WeightEffect(float effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // Flat addition to the look weight; the description shows the raw signed amount.
        evt.girl_data_ref.attractive_ability_data.look_data.weight += effect;
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        return MultiLanguageTable.GetText("weight_effect_desc", new string[] {effect.ToString("+#;-#;0")});
    }
}

// 身材占位
[System.Serializable]
public class WaistEffect : Effect
{
    public WaistEffect(float effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // Flat addition to the look waist; the description shows the raw signed amount.
        evt.girl_data_ref.attractive_ability_data.look_data.waist += effect;
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        return MultiLanguageTable.GetText("waist_effect_desc", new string[] {effect.ToString("+#;-#;0")});
    }
}

// 直播间管理辞职
[System.Serializable]
public class RoomManagerLeaveEffect : Effect
{
    public List<string> room_mgr_names = new List<string>();
    /// <summary>
    /// Here effect is the number of room managers to remove.
    /// </summary>
    public RoomManagerLeaveEffect(int effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // Removes managers from the front of the list until effect reaches 0 or none remain,
        // recording each name. For example, effect 3 with 2 managers removes both and leaves
        // effect at 1.
        while(evt.girl_data_ref.live_room_mgrs.Count > 0 && effect > 0)
        {
            GirlData.LiveRoomMgrData room_mgr = evt.girl_data_ref.live_room_mgrs[0];
            room_mgr_names.Add(room_mgr.name);
            evt.girl_data_ref.live_room_mgrs.RemoveAt(0);
            effect --;
        }
        
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        string text = string.Empty;
        foreach(string item in room_mgr_names)
        {
            // Adds one localized line for each removed name, joined with no separator added here.
            text += MultiLanguageTable.GetText("room_manager_leave_desc", new string[] {item});
        }
        return text;
    }
}

// 假期休息
[System.Serializable]
public class HolidayEffect : Effect
{
    public HolidayEffect(int effect)
    {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect()
    {
        // If a scene Girl exists, her RestDays is called. Otherwise only rest_days is set on the
        // data.
        if(evt.girl_data_ref.girl_ref != null)
        {
            evt.girl_data_ref.girl_ref.RestDays((int)effect, true);
        }
        else
        {
            evt.girl_data_ref.rest_days = (int)effect;
        }
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text()
    {
        // The number of days, shown with no decimals.
        return MultiLanguageTable.GetText("holiday_effect_desc", new string[] {effect.ToString("F0")});
    }
}
