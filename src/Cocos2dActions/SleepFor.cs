/// <summary>
/// Waits for a duration, measured with get_time from Init. It keeps the elapsed time so that
/// get_time_last can report the time remaining, which is zero or below once the wait ends.
/// </summary>
public class SleepFor : Cocos2dAction {
    public float _duration;
    public float _time_elapse_cache;
    private float _start_time;

    public SleepFor(float duration, bool ignore_time_scale = false) {
        _duration = duration;
        _ignore_time_scale = ignore_time_scale;
    }

    public override void Init() {
        _start_time = get_time();
        _time_elapse_cache = 0f;
        initialized = true;
    }

    public override void Update() {
        _time_elapse_cache = get_time() - _start_time;
        if (_time_elapse_cache >= _duration) {
            EndAction();
        }
    }

    public float get_time_last() {
        return _duration - _time_elapse_cache;
    }
}
