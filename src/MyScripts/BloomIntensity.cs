/*
 * Tweens a Bloom's bloomIntensity linearly from its value at Init to the given end over duration
 * seconds of Time.time, then ends the action and sets the exact end value.
 */
using UnityEngine;

public class BloomIntensity : Cocos2dAction
{
	float _duration;
	float _start_time;
    float _start;
	float _end;

    UnityStandardAssets.ImageEffects.Bloom bloom;

	public BloomIntensity(UnityStandardAssets.ImageEffects.Bloom target, float end_fov, float duration = 1.0f)
	{
        bloom = target;
        _end = end_fov;
        _duration = duration;
	}

	public override void Init()
	{
		_start_time = Time.time;
        // The start is read in Init rather than in the constructor, so any change made between
        // creation and the first update is the tween's starting point.
        _start = bloom.bloomIntensity;

        initialized = true;
	}

	public override void Update()
	{
		if (!completed)
		{
            bloom.bloomIntensity = Mathf.Lerp(_start, _end, (Time.time - _start_time) / _duration);
            if (Time.time - _start_time >= _duration)
            {
				EndAction();
                bloom.bloomIntensity = _end;
            }
        }
	}
}
