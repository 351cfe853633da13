/*
 * Moves a transform, or a UI element's anchored position when isUI is set, from wherever it is at
 * Init to a target, fast at first and slowing at the end.
 */
using UnityEngine;

// a move that starts fast and slows down to its destination
public class EaseOut : Cocos2dAction {
    private Transform _transform;
    private Vector2 _start;
    private Vector2 _end;
    private float _duration;
    private float _start_time;
    private bool _isUI;

    public EaseOut(Transform transform, Vector2 to, float duration, bool isUI = false, bool ignore_time_scale = false) {
        _transform = transform;
        _end = to;
        _duration = duration;
        _isUI = isUI;
        _ignore_time_scale = ignore_time_scale;
    }

    public override void Init() {
        _start = _isUI ? ((RectTransform)_transform).anchoredPosition : (Vector2)_transform.localPosition;
        _start_time = get_time();
        initialized = true;
    }

    public override void Update() {
        float t = get_progress(_start_time, _duration);
        // The eased fraction is 1 - (1 - t)²: at t = 0.5 the element has covered 0.75 of the way,
        // and at t ≥ 1 it lands exactly on the target.
        Vector2 pos = t >= 1f ? _end : Vector2.Lerp(_start, _end, 1f - (1f - t) * (1f - t));
        if (_isUI) {
            ((RectTransform)_transform).anchoredPosition = pos;
        } else {
            // The z it had is kept.
            _transform.localPosition = new Vector3(pos.x, pos.y, _transform.localPosition.z);
        }
        if (t >= 1f) {
            EndAction();
        }
    }
}
