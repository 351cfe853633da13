/*
 * Describes one snack with its recovery and body effects. The constructor sets the name, the icon
 * and a two-hour duration in game time, while price and effect values are set from outside. The
 * getters scale the base values by the boss's cooperation or manage ability and by the girl's room
 * factors.
 */
using UnityEngine;

public class Snack
{
    public string name;
    public float price;
    public Sprite icon;
    public float need_time;
    public float tired_decrease;
    public float satisfaction_increase;
    public float weight_add;
    public float waist_add;

    public Snack(string n)
    {
        this.name = n;
        this.icon = GirlData.GetTrainSpriteByName(name, "_icon");
        this.need_time = 3600f * 2f / Globals.game_reality_time_rate;
    }

    public string get_desc()
    {
        // Tired and satisfaction fractions are shown as whole percent, so 0.15 shows as 15; waist
        // and weight are shown with one decimal.
        return MultiLanguageTable.GetText("snack_desc", new string[] { (100f * tired_decrease).ToString("F0"), (100f * satisfaction_increase).ToString("F0"), waist_add.ToString("F1"), weight_add.ToString("F1") });
    }

    public float get_price()
    {
        return price * Globals.self.boss_data.cooperation.get_current_effect_by_type(BossAbilityData.EffectType.decrease_train_expend);
    }

    public float get_satisfaction_increase(GirlData girl_data)
    {
        // The manage effect arrives as 1 plus the stored value, so a stored 0.2 multiplies the
        // increase by 1.2.
        return satisfaction_increase * Globals.self.boss_data.manage.get_current_effect_by_type(BossAbilityData.EffectType.increase_girls_satisfaction_recover) * girl_data.room_data_ref.get_room_satisfaction_increase_effect();
    }

    public float get_tired_decrease(GirlData girl_data)
    {
        return tired_decrease * girl_data.room_data_ref.get_room_tired_recover_effect();
    }
}
