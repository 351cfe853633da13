/*
 * Drains a horizontally filled Image from full to empty over a set number of level frames, then
 * ends the action.
 */
using UnityEngine.UI;
using UnityEngine;

public class Cocos2dProgress : Cocos2dAction{
	public int	_frameDuration;
	public int	_start_frame;
	private Image	_image;

	public Cocos2dProgress(Image image ,int frameDuration = 100){
		_image = image;
		_image.type = Image.Type.Filled;
		_image.fillMethod = Image.FillMethod.Horizontal;
		_image.fillOrigin = (int)Image.OriginHorizontal.Left;
		_frameDuration = frameDuration;
	}

	public override void Init()
	{
		_start_frame = Globals.LevelController.frameCount;
		_image.fillAmount = 1;
		initialized = true;
	}

	public override void Update()
	{
		if (!completed) {
			// Elapsed frames over duration: with 100 frames, 25 frames in gives a fill of 0.75;
			// Lerp clamps, so the fill reaches 0 and EndAction runs.
			float amount = Mathf.Lerp(1,0,(float)(Globals.LevelController.frameCount - _start_frame)/_frameDuration);
			_image.fillAmount = amount;
			if (amount <= 0)
				EndAction();
		}
	}

}
