// 公司现金
[System.Serializable]
public class CashAmountEffect : Effect {
    public CashAmountEffect(int effect) {
        is_long_effect = false;
        this.effect = effect;
    }

    /// <summary>
    /// This is a one-off effect: it changes the cash once, then queues itself in
    /// effects_will_remove.
    /// </summary>
    public override void init_effect() {
        Globals.office_scene.ChangeCash(effect);
        evt.effects_will_remove.Add(this);
    }

    public override string get_desc_text() {
        // The format shows 500 as +500, -500 as -500 and 0 as 0.
        return MultiLanguageTable.GetText("cash_amount_effect_desc", new string[] {effect.ToString("+#;-#;0")});
    }
}
