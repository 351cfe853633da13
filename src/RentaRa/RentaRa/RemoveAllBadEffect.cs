// 清除负面舆情和负面事件
[System.Serializable]
public class RemoveAllBadEffect : Effect {
    public RemoveAllBadEffect(int effect) {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect() {
        // The girl's bad public opinion index goes back to 0.
        evt.girl_data_ref.bad_public_opinion_data.index = 0;
        // The counter belongs to the event, so one negative long effect ends all of that event's
        // long effects, the good ones too.
        foreach (RandomEvent other in evt.girl_data_ref.random_events) {
            foreach (Effect e in other.effects) {
                if (e.is_long_effect && e.effect < 0) {
                    // its long effects end at their next tick
                    other.counter = other.duration;
                }
            }
        }
        // This is a one-off effect, so it removes itself after running.
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text() {
        return MultiLanguageTable.GetText("remove_all_bad_effect_desc");
    }
}
