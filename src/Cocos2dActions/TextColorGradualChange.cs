/*
 * Fades a multi-language text's color from one color to another over a duration. Each frame it
 * sets the color with lerp_color at the current progress, and it ends the action once progress
 * reaches 1.
 */
using UnityEngine;

public class TextColorGradualChange : Cocos2dAction {
    private MultiLanguageUIText _text;
    private float _duration;
    private Color _from;
    private Color _to;
    private float _start_time;

    public TextColorGradualChange(MultiLanguageUIText text, float duration, Color from, Color to) {
        _text = text;
        _duration = duration;
        _from = from;
        _to = to;
    }

    public override void Init() {
        _start_time = get_time();
        initialized = true;
    }

    public override void Update() {
        float t = get_progress(_start_time, _duration);
        _text.color = lerp_color(_from, _to, t);
        if (t >= 1f) {
            EndAction();
        }
    }
}
