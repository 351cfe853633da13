/*
 * Describes one exposure event tied to a girl and derives her new exposure from her current
 * exposure.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;


public class ExposureData : ActorData
{
    public int news_count;
    public float increase;

    public bool accept;

    // related girl
    public GirlData girl_ref;

    public ExposureData(GirlData girl, float i, bool e)
    {
        increase = i;
        accept = e;
        girl_ref = girl;
    }

    public virtual int GetPrice()
    {
        return 0;
    }

    public float get_exposure(float current_exposure) {            
        // ex(EXPOSURE) = -10/(1+0.25*((40/(-cex(current EXPOSURE)+10)-4) + your newly incurred EXPOSURE as indicated + PR(BOSS) effects))+10
        if (current_exposure < 0 || current_exposure >= 10) {
            current_exposure = Mathf.Epsilon;
        }
        var p_r_effect = Globals.self.boss_data.public_relations.get_current_effect_by_type(BossAbilityData.EffectType.increase_exposure_by_make_news);
        // Example: current 0 with increase times effect 4 gives -10/(1+0.25*(0+4))+10 = 5.
        var from_formula = -10.0f / (1.0f + 0.25f * ((40.0f / (-current_exposure + 10.0f) - 4.0f) + (increase * p_r_effect)))+10.0f;
        // The result is never below the current value, or below the reset value when one was
        // applied.
        if (from_formula < current_exposure) {
            return current_exposure;
        }
        return from_formula;
    }
}
