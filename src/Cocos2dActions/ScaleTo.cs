/*
 * Moves a transform's local scale to a target over a duration, starting from the scale it has when
 * the action starts, and ends the action once progress reaches 1.
 */
using UnityEngine;

public class ScaleTo : Cocos2dAction {
    private Transform _transform;
    private Vector3 _start;
    private Vector3 _end;
    private float _duration;
    private float _start_time;

    public ScaleTo(Transform transform, Vector3 to, float duration, bool ignore_time_scale = false) {
        _transform = transform;
        _end = to;
        _duration = duration;
        _ignore_time_scale = ignore_time_scale;
    }

    public override void Init() {
        // This is read at Init, so a ScaleTo that RepeatForever runs again starts from the current
        // scale.
        _start = _transform.localScale;
        _start_time = get_time();
        initialized = true;
    }

    public override void Update() {
        float t = get_progress(_start_time, _duration);
        _transform.localScale = t >= 1f ? _end : Vector3.Lerp(_start, _end, t);
        if (t >= 1f) {
            EndAction();
        }
    }
}
