/*
 * Shows a short floating text tip that rises or sinks, fades out and then hides itself. SetDelta
 * and SetDeltaByTimeSpeed write a signed number into the tip and colour it. world_space_tip places
 * a localized message at a scene transform. All three end in FloatUp, which cancels any earlier
 * move and hide timer, then starts a new move and fade lasting floatDuration and schedules
 * deactivation at the same time. Repeated calls therefore restart the animation instead of
 * stacking it. FrameFunc drives the action list each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopTipInOffice : Actor {
	public string prefix;
	public string suffix;
	private Vector3 pos_cache = Vector3.zero;
	public float floatDuration = 2f;
	public Cocos2dAction floatUpAction;
	public MultiLanguageUIText tip;
	public float trans_up_scale;
	private bool pos_cache_inited;
	/// <summary>
	/// Holds the tip's normal colour. Its default value has zero alpha, which is how the first
	/// SetDelta call knows to capture tip.color here.
	/// </summary>
	private Color32 color_cache;
	private Cocos2dAction diactive_action;
	public override void Awake(){
		base.Awake ();
	}
	// Use this for initialization
	public override void Start () {
		base.Start ();
	}

	public void SetDelta(float delta, bool will_up = true){
		// "F0" rounds to a whole number: prefix "$", delta -12.6 and an empty suffix give "$-13".
		tip.text = prefix + delta.ToString ("F0") + suffix;
        if (color_cache.a < Mathf.Epsilon)
        {
            color_cache = tip.color;
        }
        // Negative deltas turn red, and other deltas get the cached colour back, so a tip that was
        // red for a loss doesn't stay red.
        if (delta < 0)
        {
            tip.color = Color.red;
            FloatUp(will_up, true);

        }
        else
        {
            tip.color = color_cache;
            FloatUp(will_up, true);
        }
	}

	public void SetDeltaByTimeSpeed(float delta, bool will_up = true){
		tip.text = prefix + delta.ToString ("F0") + suffix;
		if (color_cache.a < Mathf.Epsilon)
		{
			color_cache = tip.color;
		}
		if (delta < 0)
		{
			tip.color = Color.red;
			// Unlike SetDelta, this scales the move by the office time speed-up rate and moves in
			// world space.
			FloatUp(will_up, false, true);

		}
		else
		{
			tip.color = color_cache;
			FloatUp(will_up, false, true);
		}
	}

	public void world_space_tip(string msg, Color color, Color outline_color, Transform tip_pos, float slide = 0f, float height_ratio = 0.25f, bool need_color_change = true){
		tip.transform.position = tip_pos.position;
		// Copying the main camera's rotation keeps the text facing the viewer in 3D.
		tip.transform.rotation = Camera.main.transform.rotation;
		tip.transform.localPosition += 10f * tip.transform.up + slide * tip.transform.up;
		// The object is activated before FloatUp, so the scheduled hide and move start on an
		// active object.
		gameObject.SetActive (true);
		if (need_color_change){
			GetComponent<Outline> ().effectColor = outline_color;
			GetComponent<Outline> ().enabled = true;
			tip.color = color;
		}
		Globals.languageTable.SetText (tip, msg, null);
		FloatUp (true, true, true);
	}

    void FloatUp(bool up, bool ignore_time_speed = true, bool worldspace = false)
    {
        pos_cache_inited = true;
        if (worldspace) {
            pos_cache = transform.position;
            transform.position = pos_cache;
        } else {
            pos_cache = (transform as RectTransform).anchoredPosition;
            (transform as RectTransform).anchoredPosition = pos_cache;
        }
        // Cancelling the old hide timer stops an earlier tip's timer from hiding this new one
        // early.
        if (diactive_action != null) {
            RemoveAction(ref diactive_action);
        }
        diactive_action = SleepThenCallFunction(floatDuration, () => {
            gameObject.SetActive(false);
        });

        if (audioSource != null) {
            audioSource.Play();
            audioSource.volume = Globals.self.sound_effect_volume;
        }
        if (floatUpAction != null) {
            RemoveAction(ref floatUpAction);
        }
        // With trans_up_scale 40, up true and a time speed-up rate of 2 (when time speed counts),
        // the target is 80 units above the current local position.
        Vector3 dir = Vector3.zero;
        if (up) {
            if(ignore_time_speed){
                dir = Vector3.up;
            }
            else{
                dir = Vector3.up * Globals.office_scene.get_time_speed_up_rate();
            }
        } else {
            if(ignore_time_speed){
                dir = Vector3.down;
            }
            else{
                dir = Vector3.down * Globals.office_scene.get_time_speed_up_rate();
            }
        }
        // The sequence ends in FloatUpEnd, which clears the floatUpAction handle once the move
        // finishes.
        floatUpAction = (new Sequence(new MoveTo(GetComponent<UIMover>().transform, transform.localPosition + trans_up_scale * dir, floatDuration, worldspace),
            new FunctionCall(() => { FloatUpEnd(); })));
        AddAction(floatUpAction);
        GetComponent<UIMover>().FadeToTransparent(floatDuration);
    }

	void FloatUpEnd(){
		RemoveAction (ref floatUpAction);
	}

	/// <summary>
	/// Actions added in this class only advance through UpdateActions, so this override must keep
	/// calling it.
	/// </summary>
	public override void FrameFunc () {
		UpdateActions ();
	}
}
