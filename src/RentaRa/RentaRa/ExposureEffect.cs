// 曝光
[System.Serializable]
public class ExposureEffect : Effect {
    public ExposureEffect(float effect) {
        is_long_effect = false;
        this.effect = effect;
    }

    /// <summary>
    /// This is a one-off effect: it starts an exposure on the event's girl with the effect value,
    /// then queues itself for removal.
    /// </summary>
    public override void init_effect() {
        evt.girl_data_ref.ExposureBegin(new ExposureData(evt.girl_data_ref, effect, true));
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text() {
        // 3 shows as +3, and -3 as -3.
        return MultiLanguageTable.GetText("exposure_effect_desc", new string[] {effect.ToString("+#;-#;0")});
    }
}
