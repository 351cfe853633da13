/*
 * Holds the player boss's progress: experience, a level capped at boss_max_level, unspent ability
 * points, the jail count and six ability objects. The constructor sets the cap before building
 * EXP_need because the table's size depends on it. EX_increase adds experience and turns it into
 * levels and points while enough is stored. get_EXP_ratio reports progress toward the next level
 * for the window's bar. Each ability subclass fills the inherited effect_list with one dictionary
 * per level from 0 to 3, so a level is used as the list index. PUAability also decides whether
 * special fan letters can still be gained.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

// 玩家扮演的老板的数据
public class BossData
{
    /// <summary>
    /// This is experience toward the next level only; each level-up subtracts that level's
    /// requirement.
    /// </summary>
    public int EXP;
    /// <summary>
    /// EXP_need[i] is the experience needed to go from level i to level i + 1.
    /// </summary>
    public int [] EXP_need;
    public int boss_level;
    public int boss_max_level;

    /// <summary>
    /// One point is added per level gained, in EX_increase.
    /// </summary>
    public int ability_point;

    public CooperationAbility cooperation;
    public PublicRelationsAbility public_relations;
    public FinanceAbility finance;
    public ManageAbility manage;
    public BusinessTalkAbility business_talk;
    public PUAability PUA;

    public int jail_times;                          // 老板进了几次监狱

    public BossData()
    {
        EXP = 0;
        boss_level = 1;

        ability_point = 0;

        cooperation = new CooperationAbility();
        public_relations = new PublicRelationsAbility();
        finance = new FinanceAbility();
        manage = new ManageAbility();
        business_talk = new BusinessTalkAbility();
        PUA = new PUAability();

        jail_times = 0;

        // This order is required: set_EXP_need sizes its table from boss_max_level, which is still
        // 0 before set_boss_max_level runs.
        set_boss_max_level();
        set_EXP_need();
    }

    // 增加经验
    public void EX_increase(int increase)
    {
        EXP += increase;

        // The loop handles several level-ups from one gain. Example: at level 1 with EXP 0, a gain
        // of 1300 first spends 400 (EXP 900, level 2), then 800 (EXP 100, level 3), and stops
        // because level 3 needs 1200; two points are gained. At the cap the loop stops and extra
        // EXP keeps piling up.
        while (boss_level < boss_max_level && EXP_need[boss_level] <= EXP)
        {
            EXP -= EXP_need[boss_level];
            ability_point += 1;
            boss_level += 1;
        }
    }

    //设置老板的最大等级
    private void set_boss_max_level()
    {
        boss_max_level = 10;
    }

    //设置每升一级，老板需要的经验值
    private void set_EXP_need()
    {
        // The table has boss_max_level + 1 entries, indices 0 to 10. Since boss_level never goes
        // above the cap, EXP_need[boss_level] stays in range. Entry 0 is never read because the
        // level starts at 1.
        EXP_need = new int[boss_max_level+1];
        for (int i = 0; i < boss_max_level + 1; i++)
        {
            // The cost grows linearly: level 1 to 2 needs 400 and level 9 to 10 needs 3600, for
            // 18000 in total from level 1 to level 10.
            EXP_need[i] = 400 * ( i );                     
        }
    }

    //获取老板的经验进度
    public float get_EXP_ratio()
    {
        // The division runs before the cap check. At max level it reads EXP_need[10], which is
        // 4000, so it stays in range, and the ratio is then forced to 1.
        float ratio = (float)EXP / (float)EXP_need[boss_level];
        if(boss_level == boss_max_level)
        {
            ratio = 1;
        }

        return ratio;
    }

}


//以下是具体能力数值修改
public class PUAability : BossAbilityData
{
    /// <summary>
    /// As in every ability below, entry 0 holds zero amounts, so an ability that has not been
    /// leveled changes nothing. Entries 1–3 grow by the same step each level.
    /// </summary>
    public PUAability()
    {
        name = "PUA";

        Dictionary<EffectType, float> effect_level0 = new Dictionary<EffectType, float>();
        effect_level0.Add(EffectType.increase_gifts_income_speed, 0.0f);
        effect_level0.Add(EffectType.decrease_bad_public_opinion_increase, 0.0f);
        effect_list.Add(effect_level0);

        Dictionary<EffectType, float> effect_level1 = new Dictionary<EffectType, float>();
        effect_level1.Add(EffectType.increase_gifts_income_speed, 0.15f);
        effect_level1.Add(EffectType.decrease_bad_public_opinion_increase, 15.0f);
        effect_list.Add(effect_level1);

        Dictionary<EffectType, float> effect_level2 = new Dictionary<EffectType, float>();
        effect_level2.Add(EffectType.increase_gifts_income_speed, 0.30f);
        effect_level2.Add(EffectType.decrease_bad_public_opinion_increase, 30.0f);
        effect_list.Add(effect_level2);

        Dictionary<EffectType, float> effect_level3 = new Dictionary<EffectType, float>();
        effect_level3.Add(EffectType.increase_gifts_income_speed, 0.45f);
        effect_level3.Add(EffectType.decrease_bad_public_opinion_increase, 45.0f);

        effect_list.Add(effect_level3);
    }

    //能否获得「超常发挥FG」？
    public bool can_get_special_fans_letter()
    {
        // The table is indexed by ability_level, so ability_level must be from 0 to 3. Example: a
        // Steam build at level 2 allows 5; with 4 types already happened this returns true, and
        // with 5 it returns false. At level 0 the limit is 0, so it always returns false.
        int[] unlock_num;
        if (Globals.steam_launch)
        {
            unlock_num = new int[] { 0, 2, 5, 10 };                   //ability_level和可解锁最大FG数量的对应表
        }
        else
        {
            unlock_num = new int[] { 0, 2, 5, 8 };                   //ability_level和可解锁最大FG数量的对应表
        }
        if (unlock_num[ability_level] > Globals.self.special_fans_type_was_happened_list.Count)
        {
            return true;
        }
        return false;
    }

}

public class CooperationAbility : BossAbilityData
{
    /// <summary>
    /// In this class and those below, keys named "decrease" hold negative amounts and keys named
    /// "increase" hold positive ones, growing with level.
    /// </summary>
    public CooperationAbility()
    {
        name = "cooperation";

        Dictionary<EffectType, float> effect_level0 = new Dictionary<EffectType, float>();
        effect_level0.Add(EffectType.decrease_refresh_expend, 0.0f);
        effect_level0.Add(EffectType.decrease_train_expend, 0.0f);
        effect_list.Add(effect_level0);

        Dictionary<EffectType, float> effect_level1 = new Dictionary<EffectType, float>();
        effect_level1.Add(EffectType.decrease_refresh_expend, -0.2f);
        effect_level1.Add(EffectType.decrease_train_expend, -0.15f);
        effect_list.Add(effect_level1);

        Dictionary<EffectType, float> effect_level2 = new Dictionary<EffectType, float>();
        effect_level2.Add(EffectType.decrease_refresh_expend, -0.4f);
        effect_level2.Add(EffectType.decrease_train_expend, -0.3f);
        effect_list.Add(effect_level2);

        Dictionary<EffectType, float> effect_level3 = new Dictionary<EffectType, float>();
        effect_level3.Add(EffectType.decrease_refresh_expend, -0.6f);
        effect_level3.Add(EffectType.decrease_train_expend, -0.45f);
        effect_list.Add(effect_level3);
    }
}

public class PublicRelationsAbility : BossAbilityData
{
    public PublicRelationsAbility()
    {
        name = "public_relations";

        Dictionary<EffectType, float> effect_level0 = new Dictionary<EffectType, float>();
        effect_level0.Add(EffectType.increase_exposure_by_make_news, 0.0f);
        effect_level0.Add(EffectType.decrease_bad_public_opinion_increase_by_fans_count, 0.0f);
        effect_list.Add(effect_level0);

        Dictionary<EffectType, float> effect_level1 = new Dictionary<EffectType, float>();
        effect_level1.Add(EffectType.increase_exposure_by_make_news, 0.10f);
        effect_level1.Add(EffectType.decrease_bad_public_opinion_increase_by_fans_count, -0.20f);
        effect_list.Add(effect_level1);

        Dictionary<EffectType, float> effect_level2 = new Dictionary<EffectType, float>();
        effect_level2.Add(EffectType.increase_exposure_by_make_news, 0.20f);
        effect_level2.Add(EffectType.decrease_bad_public_opinion_increase_by_fans_count, -0.40f);
        effect_list.Add(effect_level2);

        Dictionary<EffectType, float> effect_level3 = new Dictionary<EffectType, float>();
        effect_level3.Add(EffectType.increase_exposure_by_make_news, 0.30f);
        effect_level3.Add(EffectType.decrease_bad_public_opinion_increase_by_fans_count, -0.60f);
        effect_list.Add(effect_level3);
    }
}

public class FinanceAbility : BossAbilityData
{
    /// <summary>
    /// Unlike the other keys, auto_collect_gifts drops as the level rises (60, 40, 20) after
    /// holding 0 at level 0.
    /// </summary>
    public FinanceAbility()
    {
        name = "finance";

        Dictionary<EffectType, float> effect_level0 = new Dictionary<EffectType, float>();
        effect_level0.Add(EffectType.auto_collect_gifts, 0);
        effect_level0.Add(EffectType.decrease_other_expend, 0);
        effect_list.Add(effect_level0);

        Dictionary<EffectType, float> effect_level1 = new Dictionary<EffectType, float>();
        effect_level1.Add(EffectType.auto_collect_gifts, 60);
        effect_level1.Add(EffectType.decrease_other_expend, -0.20f);
        effect_list.Add(effect_level1);

        Dictionary<EffectType, float> effect_level2 = new Dictionary<EffectType, float>();
        effect_level2.Add(EffectType.auto_collect_gifts, 40);
        effect_level2.Add(EffectType.decrease_other_expend, -0.40f);
        effect_list.Add(effect_level2);

        Dictionary<EffectType, float> effect_level3 = new Dictionary<EffectType, float>();
        effect_level3.Add(EffectType.auto_collect_gifts, 20);
        effect_level3.Add(EffectType.decrease_other_expend, -0.60f);
        effect_list.Add(effect_level3);
    }
}

public class ManageAbility : BossAbilityData
{
    public ManageAbility()
    {
        name = "manage";

        Dictionary<EffectType, float> effect_level0 = new Dictionary<EffectType, float>();
        effect_level0.Add(EffectType.decrease_girls_tired_increase, 0.0f);
        effect_level0.Add(EffectType.increase_girls_satisfaction_recover, 0.0f);
        effect_list.Add(effect_level0);

        Dictionary<EffectType, float> effect_level1 = new Dictionary<EffectType, float>();
        effect_level1.Add(EffectType.decrease_girls_tired_increase, -0.10f); 
        effect_level1.Add(EffectType.increase_girls_satisfaction_recover, +0.10f);
        effect_list.Add(effect_level1);

        Dictionary<EffectType, float> effect_level2 = new Dictionary<EffectType, float>();
        effect_level2.Add(EffectType.decrease_girls_tired_increase, -0.20f);
        effect_level2.Add(EffectType.increase_girls_satisfaction_recover, +0.20f);
        effect_list.Add(effect_level2);

        Dictionary<EffectType, float> effect_level3 = new Dictionary<EffectType, float>();
        effect_level3.Add(EffectType.decrease_girls_tired_increase, -0.30f);
        effect_level3.Add(EffectType.increase_girls_satisfaction_recover, +0.30f);
        effect_list.Add(effect_level3);
    }
}

public class BusinessTalkAbility : BossAbilityData
{
    public BusinessTalkAbility()
    {
        name = "business_talk";

        Dictionary<EffectType, float> effect_level0 = new Dictionary<EffectType, float>();
        effect_level0.Add(EffectType.decrease_expend_by_sign_platform, 0.0f);
        effect_level0.Add(EffectType.increase_traffic_from_platform, 0.0f);
        effect_list.Add(effect_level0);

        Dictionary<EffectType, float> effect_level1 = new Dictionary<EffectType, float>();
        effect_level1.Add(EffectType.decrease_expend_by_sign_platform, -0.15f);
        effect_level1.Add(EffectType.increase_traffic_from_platform, 0.1f);
        effect_list.Add(effect_level1);

        Dictionary<EffectType, float> effect_level2 = new Dictionary<EffectType, float>();
        effect_level2.Add(EffectType.decrease_expend_by_sign_platform, -0.30f);
        effect_level2.Add(EffectType.increase_traffic_from_platform, 0.2f);
        effect_list.Add(effect_level2);

        Dictionary<EffectType, float> effect_level3 = new Dictionary<EffectType, float>();
        effect_level3.Add(EffectType.decrease_expend_by_sign_platform, -0.45f);
        effect_level3.Add(EffectType.increase_traffic_from_platform, 0.30f);
        effect_list.Add(effect_level3);
    }
}
