/*
 * Tweens an Image's RectTransform sizeDelta linearly from its size at Init to a target size over a
 * duration (2 s by default). The same clock is used in Init and Update: real time since startup
 * when ignore_time_scale is set, otherwise Globals.in_game_time_since_start. The action ends once
 * the computed size matches the target.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageSizeDeltaChangeTo : Cocos2dAction
{
	float _duration;
	float _start_time;

	Vector2 _start;
    Vector2 _end;

	Image _image;

    bool _isUI;
    bool _local = true;


    public ImageSizeDeltaChangeTo(Image image, Vector2 to, float duration = 2.0f, bool ignore_time_scale = false)
		{
		_image = image;
		_end = to;

		_duration = duration;
        _ignore_time_scale = ignore_time_scale;
	}

	public override void Init()
	{
        // Time.realtimeSinceStartup is not affected by Time.timeScale; the jail bar passes true
        // here.
        _start_time = _ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start;
        _start = _image.rectTransform.sizeDelta;

        initialized = true;
	}

	public override void Update()
	{
		if (!completed)
		{
            Vector2 newpos = new Vector2(0, 0);

            //先考虑ui系统用lerp的情况
            newpos = Vector2.Lerp(_start, _end, ((_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start) - _start_time) / _duration);
            
            _image.rectTransform.sizeDelta = newpos;

            // Vector2.Lerp clamps t to the range 0 to 1, so once the elapsed time reaches the
            // duration, newpos is exactly _end.
            if (Globals.Vector2AlmostEqual(newpos, _end, 0f))
            {
                EndAction();
            }

        }
	}
}
