/*
 * Moves a transform in a straight line from its position at Init to a target, in anchored, local
 * or world space, after an optional delay.
 */
using UnityEngine;

public class MoveTo : Cocos2dAction {
    private Transform _transform;
    private Vector3 _start;
    private Vector3 _end;
    private float _duration;
    private float _start_time;
    private bool _isUI;
    private float _delay;
    private bool _local;

    // isUI: move the anchoredPosition; otherwise the localPosition, or the world position when local is false
    public MoveTo(Transform transform, Vector3 to, float duration, bool isUI = false, float delay = 0f, bool ignore_time_scale = false, bool local = true) {
        _transform = transform;
        _end = to;
        _duration = duration;
        _isUI = isUI;
        _delay = delay;
        _ignore_time_scale = ignore_time_scale;
        _local = local;
    }

    public override void Init() {
        _start = get_position();
        // The delay pushes the start time forward; until it passes, progress stays 0 and the
        // element holds its start. Example: delay 0.5 with duration 1 ends 1.5 after Init.
        _start_time = get_time() + _delay;
        initialized = true;
    }

    public override void Update() {
        float t = get_progress(_start_time, _duration);
        // At the end the target is set exactly.
        set_position(t >= 1f ? _end : Vector3.Lerp(_start, _end, t));
        if (t >= 1f) {
            EndAction();
        }
    }

    private Vector3 get_position() {
        if (_isUI) {
            Vector2 pos = ((RectTransform)_transform).anchoredPosition;
            // For UI, z comes from localPosition, and set_position writes back only x and y.
            return new Vector3(pos.x, pos.y, _transform.localPosition.z);
        }
        return _local ? _transform.localPosition : _transform.position;
    }

    private void set_position(Vector3 pos) {
        if (_isUI) {
            ((RectTransform)_transform).anchoredPosition = pos;
        } else if (_local) {
            _transform.localPosition = pos;
        } else {
            _transform.position = pos;
        }
    }
}
