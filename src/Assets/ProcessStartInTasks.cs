/*
 * Linear tweens run as timed actions: one fades a screen overlay's intensity, and the other moves
 * a camera pivot's cached position. Init stamps the start time. Each Update then lerps by
 * elapsed/duration, which Lerp clamps to 0..1. Once the duration has passed, Update ends the
 * action and writes the exact end value.
 */
using UnityEngine;

public class ScreenOverlayIntensity : Cocos2dAction
{
    private float _duration;
    private float _start_time;
    private float _start;
    private float _end;
    private UnityStandardAssets.ImageEffects.ScreenOverlay overlay;

    public ScreenOverlayIntensity(UnityStandardAssets.ImageEffects.ScreenOverlay target, float start_intensity, float end_intensity, float duration = 1f)
        : base()
    {
        overlay = target;
        _start = start_intensity;
        _end = end_intensity;
        _duration = duration;
    }

    public override void Init()
    {
        _start_time = Time.time;
        initialized = true;
    }

    public override void Update()
    {
        if (completed)
            return;

        // With start 0, end 1 and duration 2, an Update 0.5 s after Init sets the intensity to
        // 0.25.
        overlay.intensity = Mathf.Lerp(_start, _end, ((Time.time - _start_time) / _duration));
        if ((Time.time - _start_time) >= _duration)
        {
            EndAction();
            overlay.intensity = _end;
        }
    }
}


public class CameraCachePos : Cocos2dAction
{
    private float _duration;
    private float _start_time;
    private Vector3 _start;
    private Vector3 _end;
    private CameraPivotController _cam;

    public CameraCachePos(CameraPivotController target, Vector3 end_cache, float duration = 1f)
        : base()
    {
        _cam = target;
        _end = end_cache;
        _duration = duration;
    }

    public override void Init()
    {
        _start_time = Time.time;
        // The start position is taken when the action begins, not when it is built, so it picks up
        // any change made to pos_cache in between.
        _start = _cam.pos_cache;

        initialized = true;
    }

    public override void Update()
    {
        if (completed)
            return;

        _cam.pos_cache = Vector3.Lerp(_start, _end, ((Time.time - _start_time) / _duration));
        if ((Time.time - _start_time) >= _duration)
        {
            EndAction();
            _cam.pos_cache = _end;
        }
    }
}
