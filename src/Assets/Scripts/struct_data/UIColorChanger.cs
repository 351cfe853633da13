/*
 * Small UI effects component. It remembers its Image or Text colour at Awake, and can blink text
 * darker, flash an image to another colour and back, or scale itself. Each colour effect clears
 * running actions first, so a new effect replaces the old one rather than fighting it.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIColorChanger : Actor {
	private Color origin_color;
	public enum ColorType{Image, Text};
	public ColorType color_type;
	public override void Awake () {
		base.Awake ();
		if(color_type == ColorType.Image){
			origin_color = GetComponent<Image>().color;
		}
		else if(color_type == ColorType.Text){
			origin_color = GetComponent<Text>().color;
		}
		else
		{
			// Only reached if color_type holds a value outside the enum.
			origin_color = Color.white;
		}
		origin_color = new Color(origin_color.r, origin_color.g, origin_color.b, origin_color.a);
	}

	public void ScaleToTarget(float target, float duration, bool ignore_time_scale = false){
		AddAction(new ScaleTo(transform, new Vector3(target, target, target), duration, ignore_time_scale));
	}

	public void DarkBlinkText(){
		MultiLanguageUIText text = GetComponent<MultiLanguageUIText>();
		Color origin = origin_color;
		Color target = new Color(0.5f, 0.5f, 0.5f);
		// The sequence makes three instant flips with 0.07 s waits between them and ends back on
		// the original colour after about 0.21 s.
		ClearAllActions();
		AddAction(new Sequence(
			new TextColorGradualChange(text, 0f, origin, target),
			new SleepFor(0.07f),
			new TextColorGradualChange(text, 0f, target, origin),
			new SleepFor(0.07f),
			new TextColorGradualChange(text, 0f, origin, target),
			new SleepFor(0.07f),
			new TextColorGradualChange(text, 0f, target, origin)
			));
	}

	public void ChangeImageColorThenRecover(Color to){
		Image img = GetComponent<Image>();
		ClearAllActions();
		// Fades to the target over 0.25 s and back over 0.25 s, half a second in all.
		AddAction(new Sequence(
			new ImageColorGradualChange(img, 0.25f, origin_color, to),
			new ImageColorGradualChange(img, 0.25f, to, origin_color)
			));
	}
}
