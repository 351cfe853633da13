/*
 * Rotates two clock hands clockwise by one step on each fixed frame while the object is active.
 */
using UnityEngine;

public class ClockAnimation : Actor {
	public	GameObject				hour_hand;
	public	GameObject				minute_hand;
	private	bool					is_playing = false;
	private	int						hour_hand_idx = 0;
	private	int						minute_hand_hand_idx = 0;

	public override void FixedFrameFunc () {
		if (gameObject.activeSelf) {
			base.FixedFrameFunc ();
			hour_hand.transform.localRotation = Quaternion.Euler (0f, 0f, -hour_hand_idx * 1.2f);
			minute_hand.transform.localRotation = Quaternion.Euler (0, 0, -minute_hand_hand_idx * 14.4f);
			// Wraps after 600 steps (600 × 1.2° = 720°, two full turns), so resetting shows no
			// jump; the minute hand wraps likewise at 50 × 14.4°.
			if (hour_hand_idx >= 600) {
				hour_hand_idx = 0;
			}
			if (minute_hand_hand_idx >= 50) {
				minute_hand_hand_idx = 0;
			}
			hour_hand_idx++;
			minute_hand_hand_idx++;
		}
	}
}
