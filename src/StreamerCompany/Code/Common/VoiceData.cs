/*
 * A live option for one voice style, named after its enum value, which also finds its icons.
 * Unlike the board and cloth options, it keeps the default highest level of 5.
 */
using UnityEngine;

public class VoiceData : GirlLiveOptionData {
    public enum VoiceStyle {
        none_voice,
        wordless,
        serious,
        happy,
        angry,
        sorrow,
        shout,
        erotic,
        chanting,
        metaphor,
        dirty,
        childish,
        friendly,
        funny,
        sweet,
        spicy,
        cool,
        feminine,
    }

    public VoiceStyle style;
    public float bad_public_opinion_increase;

    public VoiceData(VoiceStyle s) {
        style = s;
        name = s.ToString();
        icon = GirlData.GetTrainSpriteByName(name, "_icon");
        level_0_icon = GirlData.GetTrainSpriteByName(name, "_dark");
    }
}
