/*
 * Tweens a VignetteAndChromaticAberration's intensity and blur linearly from the x to the y
 * components of the given vectors over duration seconds of Time.time. Both end values are set once
 * it finishes. The starting values come from the arguments, so the target's current settings are
 * overwritten on the first update.
 */
using UnityEngine;

public class CameraVignetteIntensity : Cocos2dAction
{
    float _duration;
    float _start_time;

    Vector2 _vignetting;
    Vector2 _blur_corners;

    UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration _target;
    public CameraVignetteIntensity(UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration target, Vector2 vignetting, Vector2 blur_corners, float duration = 1.0f)
    {
        _target = target;
        _vignetting = vignetting;
        _blur_corners = blur_corners;
        _duration = duration;
    }

    public override void Init()
    {
        _start_time = Time.time;

        initialized = true;
    }

    public override void Update()
    {
        if (!completed)
        {
            _target.intensity = Mathf.Lerp(_vignetting.x, _vignetting.y, (Time.time - _start_time) / _duration);
            _target.blur = Mathf.Lerp(_blur_corners.x, _blur_corners.y, (Time.time - _start_time) / _duration);
            if (Time.time - _start_time >= _duration)
            {
                EndAction();
                _target.intensity = _vignetting.y;
                _target.blur = _blur_corners.y;
            }
        }
    }
}
