/*
 * Tweens a camera's fieldOfView linearly from its value at Init to end_fov over duration seconds
 * of Time.time, then ends the action and sets the exact end value.
 */
using UnityEngine;

public class CameraFov : Cocos2dAction
{
	float _duration;
	float _start_time;
    float _start;
	float _end;

	Camera _cam;
	public CameraFov(Camera target, float end_fov, float duration = 1.0f)
	{
		_cam = target;
        _end = end_fov;
        _duration = duration;
	}

	public override void Init()
	{
		_start_time = Time.time;
        _start = _cam.fieldOfView;

        initialized = true;
	}

	public override void Update()
	{
		if (!completed)
		{
            _cam.fieldOfView = Mathf.Lerp(_start, _end, (Time.time - _start_time) / _duration);
            if (Time.time - _start_time >= _duration)
            {
				EndAction();
                _cam.fieldOfView = _end;
            }
        }
	}
}
