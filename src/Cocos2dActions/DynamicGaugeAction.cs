/*
 * Animates a RectTransform's width from its width when the action starts to a target width over a
 * duration, on the real or the in-game clock. It ends once the target is reached, and the width
 * shown stays between 0 and the ceiling.
 */
using UnityEngine;

public class DynamicGaugeAction : Cocos2dAction {
    float _duration;
    float _start_time;
    float _start;
    float _end;
    RectTransform _transform;
    float _length__ceiling;

    public DynamicGaugeAction(RectTransform transform, float to, float duration = 2f, bool ignore_time_scale = false, float length_ceiling = 300f) {
        _transform = transform;
        _duration = duration;
        _end = to;

        _ignore_time_scale = ignore_time_scale;
        _length__ceiling = length_ceiling;

        Globals.Assert(to >= 0, "");
    }

    public override void Init() {
        _start = _transform.sizeDelta.x;
        _start_time = _ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start;
        initialized = true;
    }

    public override void Update() {
        if (!completed) {
            float percent = 0f;
           
            // Lerp clamps the fraction to 0..1, so after the duration the value equals _end and
            // the check below ends the action. For example, 100 to 200 over 2s gives 125 after
            // 0.5s.
            percent = Mathf.Lerp(_start, _end, ((_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start) - _start_time) / _duration);

            _transform.sizeDelta = new Vector2(Mathf.Clamp(percent, 0f, _length__ceiling), _transform.sizeDelta.y);

            if (Mathf.Approximately(percent, _end)) {
                EndAction();
            }
        }
    }
}
