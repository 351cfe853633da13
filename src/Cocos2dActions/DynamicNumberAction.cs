/*
 * Counts a Text's number from the value it shows when the action starts to a target over a
 * duration, rewriting the text each frame as a whole number. The number can carry an explicit sign
 * and a trailing percent, and the exact target is written on the last frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class DynamicNumberAction : Cocos2dAction {
    float _duration;
    float _start_time;
    float _start;
    float _end;
    Text _text;

    bool _symbol_needed;
    bool _percentage_needed;

    public DynamicNumberAction(Text text, float to, float duration = 2f, bool ignore_time_scale = false, bool symbol_needed = false, bool percentage_needed = false) {
        _text = text;
        _duration = duration;
        _end = to;

        _ignore_time_scale = ignore_time_scale;
        _symbol_needed = symbol_needed;
        _percentage_needed = percentage_needed;
    }

    public override void Init() {
        // Text this action formatted earlier can carry a leading + or a trailing %, so these are
        // stripped and parsing is retried; if that also fails, the error is logged and TryParse
        // leaves _start at 0.
        if(!float.TryParse(_text.text, out _start)) {
            var str = _text.text;
            str = str.Replace("+", string.Empty);
            str = str.Replace("%", string.Empty);
            if(!float.TryParse(str, out _start)) {
                Debug.LogError("必须是数字");
            }
        }
        _start_time = _ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start;
        initialized = true;
    }

    public override void Update() {
        if (!completed) {
            float percent = 0f;

            percent = Mathf.Lerp(_start, _end, ((_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start) - _start_time) / _duration);

            if (_symbol_needed) {
                // Positive values get a plus sign, negatives a minus, and zero prints as 0; for
                // example, 12.6 shows as +13.
                _text.text = percent.ToString("+#;-#;0");
            }
            else {
                _text.text = percent.ToString("F0");
            }

            if (_percentage_needed) {
                _text.text += "%";
            }

            if (Mathf.Approximately(percent, _end)) {
                if(_symbol_needed) {
                    // The text is written from _end itself, so the last frame shows the target
                    // rather than the approximately equal interpolated value.
                    _text.text = _end.ToString("+#;-#;0");
                }
                else {
                    _text.text = _end.ToString("F0");
                }

                if (_percentage_needed) {
                    _text.text += "%";
                }

                EndAction();
            }
        }
    }
}
