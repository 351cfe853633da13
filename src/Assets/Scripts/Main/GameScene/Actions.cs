/*
 * Two more timed actions with the same Init/Update shape: one fades the global audio listener
 * volume from its value at Init to a target, and the other spins the skybox material's rotation
 * property from 0 through one full turn to 360.
 */
using UnityEngine;

public class GlobalVolumn : Cocos2dAction
{
	private float _duration;
	private float _start_time;
	private float _start;
	private float _end;

	public GlobalVolumn(float end_intensity, float duration = 1f)
		: base()
	{
		_end = end_intensity;
		_duration = duration;
	}

	public override void Init()
	{
		_start_time = Time.time;
		// Reading the volume in Init rather than in the constructor makes the fade start from
		// whatever level is current when the action runs.
		_start = AudioListener.volume;
		initialized = true;
	}

	public override void Update()
	{
		if (completed)
			return;

		AudioListener.volume = Mathf.Lerp(_start, _end, ((Time.time - _start_time) / _duration));
		if ((Time.time - _start_time) >= _duration)
        {
			EndAction();
            AudioListener.volume = _end;
        }
    }
}


public class SkyboxRotation : Cocos2dAction
{
	private float _duration;
	private float _start_time;
	private float _start;
	private float _end;

	public SkyboxRotation(float duration = 1f)
		: base()
	{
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

		float angle = Mathf.Lerp(0, 360, ((Time.time - _start_time) / _duration));
		RenderSettings.skybox.SetFloat("_Rotation", angle);
		if ((Time.time - _start_time) >= _duration)
        {
			EndAction();
            RenderSettings.skybox.SetFloat("_Rotation", 360);
        }
    }
}
