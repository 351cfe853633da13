/*
 * Describes one fitness training option whose price, duration and body-measure reductions are set
 * from its index idx. The price doubles with each index, and the weight and waist reductions are
 * rolled at random and then scaled by the same power of two. The getters apply the boss's
 * cooperation effect to the price and the girl's room fitness factor to the reductions.
 */
using System;
using UnityEngine;

public class Fitness
{
    public string name;
    public float price;
    public Sprite icon;
    public float need_time;
    public float weight_decrease;
    public float waist_decrease;
    public int idx;

    public Fitness(int idx)
    {
        this.idx = idx;
        this.name = "fitness";
        // idx 0 costs 1000 and idx 2 costs 4000.
        this.price = 1000f * Mathf.Pow(2, idx);
        this.icon = GirlData.GetTrainSpriteByName(name, "_" + idx + "_icon");
        this.need_time = 3600f * 3f / Globals.game_reality_time_rate;

        this.random_weight_decrease(idx);
        this.random_waist_decrease(idx);
    }

    public void random_weight_decrease(int idx)
    {
        // With float arguments, Random.Range includes both ends, so at idx 1 this gives 2 to 6.
        this.weight_decrease = UnityEngine.Random.Range(1f, 3f) * Mathf.Pow(2, idx);
    }

    public void random_waist_decrease(int idx)
    {
        this.waist_decrease = UnityEngine.Random.Range(1f, 2f) * Mathf.Pow(2, idx);
    }

    // 受老板cooperation影响后的实际价格
    public float get_price()
    {
        // get_current_effect_by_type returns 1 plus the stored effect, so a stored -0.1 makes the
        // price 0.9 times the base.
        return this.price * Globals.self.boss_data.cooperation.get_current_effect_by_type(BossAbilityData.EffectType.decrease_train_expend);
    }

    public float get_weight_decrease(GirlData girl_data)
    {
        return this.weight_decrease * (float)girl_data.room_data_ref.get_fitness_from_room();
    }

    public float get_waist_decrease(GirlData girl_data)
    {
        return this.waist_decrease * (float)girl_data.room_data_ref.get_fitness_from_room();   
    }
}
