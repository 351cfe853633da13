// 签约平台倒闭
[System.Serializable]
public class PlatformOverEffect : Effect {
    public PlatformOverEffect(int effect) {
        is_long_effect = false;
        this.effect = effect;
    }

    public override void init_effect() {
        PlayerInfo self = Globals.self;
        self.over_platform_name = self.platform_signed.name;
        self.over_platform_names.Add(self.over_platform_name);
        self.platform_over_times++;
        // its slot saves as an empty name, and the next read deals three new platforms
        int idx = self.current_available_platforms.IndexOf(self.platform_signed);
        if (idx >= 0) {
            self.current_available_platforms[idx] = null;
        }
        self.platform_signed = null;
        evt.effects_will_remove.Add(this);
    }
}
