/*
 * While its object stays active, loops moving_image 106 units left over 1.5 s, snaps it back and
 * repeats; once inactive, the loop is not rescheduled.
 */
using UnityEngine;

public class ShiningArrow : Actor
{
	public GameObject moving_image;
	public GameObject moving_image_to;
	
	public override void Start()
	{
		base.Start();
	}
	
	public void move_image()
	{
		// The origin is re-read on every call; the snap-back at the end keeps it from drifting.
		moving_image.GetComponent<UIMover>().originPosition = moving_image.transform.position;
		moving_image.GetComponent<UIMover>().to = moving_image.transform.position + new Vector3(-106, 0, 0);
		if (gameObject.activeSelf)
		{
			moving_image.GetComponent<UIMover>().BeginMove(1.5f, true);
			SleepThenCallFunction(1.5f, () =>
			{
				moving_image.transform.position = moving_image.GetComponent<UIMover>().originPosition;
				move_image();
			}, true);
		}
	}
}
