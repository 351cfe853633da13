/// <summary>
/// Sets a fade target's alpha from one value to another, in a straight line over a duration counted
/// from Init, and completes once the duration has passed.
/// </summary>
public class FadeUI : Cocos2dAction {
    private AlphaFadeUI _target;
    private float _from;
    private float _to;
    private float _duration;
    private float _start_time;

    public FadeUI(AlphaFadeUI target, float from, float to, float duration) {
        _target = target;
        _from = from;
        _to = to;
        _duration = duration;
    }

    public override void Init() {
        _start_time = get_time();
        initialized = true;
    }

    public override void Update() {
        float t = get_progress(_start_time, _duration);
        _target.UpdateAlpha(_from + (_to - _from) * t);
        if (t >= 1f) {
            EndAction();
        }
    }
}
