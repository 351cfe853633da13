using UnityEngine;

public class GirlLiveOptionData {
    public enum Trend {
        talented = 1,   // the marks of a trend are read at (int)trend - 1
        accept,
        refuse,
    }

    public string name;
    public Sprite icon;
    public Sprite level_0_icon;
    public int level;
    public int highest_level = 5;
    public int train_cost;
    public GirlLiveOptionUI option_ref;

    // learning (level 0) or each next exercise costs more, less the boss cooperation discount
    public float get_train_or_learn_cost() {
        return train_cost * (level + 1) * Globals.self.boss_data.cooperation.get_current_effect_by_type(BossAbilityData.EffectType.decrease_train_expend);
    }
}
