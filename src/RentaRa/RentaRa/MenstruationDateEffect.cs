// 经期重新计数
[System.Serializable]
public class MenstruationDateEffect : Effect {
    public MenstruationDateEffect(int effect) {
        is_long_effect = false;
        this.effect = effect;
    }

    /// <summary>
    /// This is a one-off effect: it sets the girl's menstruation day count to the effect, truncated
    /// to an int, then queues itself for removal.
    /// </summary>
    public override void init_effect() {
        evt.girl_data_ref.menstruation_days = (int)effect;
        evt.effects_will_remove.Add(this);
    }
}
