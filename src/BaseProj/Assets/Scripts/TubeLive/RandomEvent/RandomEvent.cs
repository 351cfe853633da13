/*
 * A random event tied to one girl, holding its trigger condition, its duration and its effects.
 * The copying constructor puts a template onto a girl. It clones each effect, binds the clone to
 * the new event and runs init_effect right away. init_random_event_from_save rebuilds a saved
 * event with only its long effects. EffectPerSecond is the per-tick step: it runs do_effect on
 * each effect, drops the queued ones, advances counter, and returns true once no effects remain.
 * judge_event_happen tests the one condition against the girl's current state.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class RandomEvent
{
    public GirlData girl_data_ref;
    public string name;
    public EventCondition condition;
    public int duration;
    public int counter;
    public int probability;
    public bool effect_by_bad_public_opinion;
    public List<Effect> effects = new List<Effect>();
    /// <summary>
    /// Effects add themselves here during init_effect or do_effect. The list is emptied in
    /// EffectPerSecond after the loop, so effects is not changed while it is being enumerated.
    /// </summary>
    public List<Effect> effects_will_remove = new List<Effect>();

    public RandomEvent()
    {
        
    }

    /// <summary>
    /// Copies name, condition and duration, but not probability or effect_by_bad_public_opinion.
    /// counter starts at 0.
    /// </summary>
    public RandomEvent(RandomEvent evt, GirlData girl_data_ref)
    {
        name = evt.name;
        condition = evt.condition;
        this.girl_data_ref = girl_data_ref;
        duration = evt.duration;
        counter = 0;

        foreach (Effect effect in evt.effects)
        {
            // evt is set on the object returned by Globals.Clone, not on the template's effect,
            // and init_effect runs only after evt is bound.
            Effect cloned_effect = Globals.Clone(effect);
            effects.Add(cloned_effect);
            cloned_effect.evt = this;
            cloned_effect.init_effect();
        }
    }

    /// <summary>
    /// Called on a template, with duration and counter taken from the save. Only long effects are
    /// cloned, so only they re-register with the girl's data. If there are none, the effects list
    /// is empty and the first EffectPerSecond returns true.
    /// </summary>
    public RandomEvent init_random_event_from_save(GirlData girl_data_ref, int duration, int counter)
    {
        RandomEvent evt = new RandomEvent();
        evt.name = name;
        evt.condition = condition;
        evt.girl_data_ref = girl_data_ref;
        evt.duration = duration;
        evt.counter = counter;

        foreach(Effect effect in effects)
        {
            if (effect.is_long_effect)
            {
                Effect cloned_effect = Globals.Clone(effect);
                
                evt.effects.Add(cloned_effect);
                cloned_effect.evt = evt;
                cloned_effect.init_effect();
            }
        }
        return evt;
    }

    /// <summary>
    /// For example, an event with only short effects queued all of them in its constructor, so its
    /// first tick removes them and returns true.
    /// </summary>
    public bool EffectPerSecond()
    {
        // 计算附带效果
        foreach(Effect effect in effects)
        {
            effect.do_effect();
        }
        
        foreach(Effect effect in effects_will_remove)
        {
            effects.Remove(effect);
        }
        effects_will_remove.Clear();

        counter ++;

        // 长效果结束则返回 true, girl_data 删除之
        if(effects.Count == 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Each condition has its own block. If a condition's check fails, the later blocks test other
    /// conditions and are skipped, so the method returns false. Conditions not listed here also
    /// return false.
    /// </summary>
    public bool judge_event_happen()
    {
        // 无条件的事件
        if(condition == EventCondition.none)
        {
            return true;
        }

        if(condition == EventCondition.use_high_heels_to_dance)
        {
            // Requires high heels together with either of the two dance programs.
            if((girl_data_ref.shoes_datas.get_current_option_data().style == ShoesData.ShoesStyle.high_heels) && (girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.dance || girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.zhai_dance))
            {
                return true;
            }
        }
        
        if(condition == EventCondition.play_3dm)
        {
            if(girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.game_3dm)
            {
                return true;
            }
        }


        if(condition == EventCondition.play_pvp_game)
        {
            if(girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.dota || girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.lol || girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.pubg || girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.wang_zhe_rong_yao || girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.tan_wan_lan_yue || girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.cam_girls)
            {
                return true;
            }
        }

        if(condition == EventCondition.has_falsies)
        {
            // True when the falsies facility has a level above 0.
            if(girl_data_ref.room_data_ref.facilities.get_option_data_by_style(FacilityData.Facility.falsies).level > 0)
            {
                return true;
            }
        }

        if(condition == EventCondition.sleeping)
        {
            if(girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.sleep)
            {
                return true;
            }
        }

        if(condition == EventCondition.has_room_mgr)
        {
            if(girl_data_ref.live_room_mgrs.Count > 0)
            {
                return true;
            }
        }

        if(condition == EventCondition.too_tired)
        {
            // tired must be above 0.8; exactly 0.8 does not count.
            if(girl_data_ref.tired > 0.8f)
            {
                return true;
            }
        }

        if(condition == EventCondition.high_salary)
        {
            // The check uses >=, so a salary equal to lowest_salary counts.
            if(girl_data_ref.salary >= girl_data_ref.lowest_salary)
            {
                return true;
            }
        }

        if(condition == EventCondition.bad_work_environment)
        {
            if(girl_data_ref.room_data_ref.is_bad_work_environment())
            {
                return true;
            }
        }

        if(condition == EventCondition.menstruation)
        {
            // Counts once the day count reaches 28.
            if(girl_data_ref.menstruation_days >= 28)
            {
                return true;
            }
        }

        if(condition == EventCondition.try_to_be_good_girl)
        {
            if(girl_data_ref.try_to_be_good_girl_days >= 30)
            {
                return true;
            }
        }

        if(condition == EventCondition.sexy_cloth)
        {
            if(girl_data_ref.get_current_cloth().style == ClothStyleData.ClothStyleType.sexy_cloth_style)
            {
                return true;
            }
        }

        if(condition == EventCondition.eat_program)
        {
            if(girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.eat)
            {
                return true;
            }
        }

        if(condition == EventCondition.homework_program)
        {
            if(girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.homework)
            {
                return true;
            }
        }

        if(condition == EventCondition.dirty_voice)
        {
            if(girl_data_ref.get_current_voice().style == VoiceData.VoiceStyle.dirty)
            {
                return true;
            }
        }

        if(condition == EventCondition.cam_girl_program)
        {
            if(girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.cam_girls)
            {
                return true;
            }
        }

        if(condition == EventCondition.woman_dresses)
        {
            // woman_dresses and not_woman_dresses test opposite sides of index_id 12, so exactly
            // one of them holds for any girl.
            if(girl_data_ref.index_id == 12)
            {
                return true;
            }
        }

        if(condition == EventCondition.not_woman_dresses)
        {
            if(girl_data_ref.index_id != 12)
            {
                return true;
            }
        }

        if(condition == EventCondition.platform_can_be_over)
        {
            // platform_signed is checked for null before over_days is read. The condition also
            // requires over_days to be 0 and platform_over_times to be below 10.
            if(Globals.self.platform_signed != null && Globals.self.platform_signed.over_days == 0 && Globals.self.platform_over_times < 10)
            {
                return true;
            }
        }

        return false;
    }

    
}
