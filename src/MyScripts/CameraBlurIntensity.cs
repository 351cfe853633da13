/*
 * Tweens a BlurOptimized linearly over duration seconds of Time.time: the iteration count from
 * iterations.x to .y, and the blur size from blur.x to .y. The start values are passed in, not
 * read from the target. At the end only blurSize is set explicitly.
 */
using UnityEngine;

public class CameraBlurIntensity : Cocos2dAction
{
    float _duration;
    float _start_time;

    Vector2 _blur;
    Vector2 _iterations;

    UnityStandardAssets.ImageEffects.BlurOptimized _target;
    public CameraBlurIntensity(UnityStandardAssets.ImageEffects.BlurOptimized target, Vector2 iterations, Vector2 blur, float duration = 1.0f)
    {
        _target = target;
        _iterations = iterations;
        _blur = blur;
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
            // The cast truncates, so iterations step down to whole numbers. Example: going from 1
            // to 3, t = 0.4 gives 1.8 and sets 1. Because Mathf.Lerp clamps t, the value reaches 3
            // once the duration has passed.
            _target.blurIterations = (int)(Mathf.Lerp(_iterations.x, _iterations.y, (Time.time - _start_time) / _duration));
            _target.blurSize = Mathf.Lerp(_blur.x, _blur.y, (Time.time - _start_time) / _duration);
            if (Time.time - _start_time >= _duration)
            {
                EndAction();
                _target.blurSize = _blur.y;
            }
        }
    }
}
