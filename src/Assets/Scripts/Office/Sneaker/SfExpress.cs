/*
 * Runs a courier with a box along the room's way_to_door_points from the last index down, with
 * idx_delta -1. ReachPoint steps the index, plays door animations at set indices and calls MoveEnd
 * once the index leaves 1..Length-1. At the end of the inbound walk the courier idles, drops the
 * box after 0.1 s and activates the facility in the girl's room. After another 0.1 s it runs back
 * from index 1 upward and destroys itself at the door.
 */
using UnityEngine;

public class SfExpress : ActorInOffice
{
	public GameObject box;
	Girl girl_ref;
	public ParticleSystem step_smoke;
	public FacilityData facility;
	
	public override void Awake()
	{
		base.Awake();
		speed = 55.0f;
	}
	
	public void go_to_girl(Girl girl, FacilityData facility)
	{
		gameObject.SetActive(true);
		girl_ref = girl;
		room = girl.room;
		this.facility = facility;
		box.SetActive(true);
		animator.Play("sf_express_Run_Box");
		// Starts at the last waypoint; the -1 delta walks the index down toward 1.
		way_pt_idx = room.way_to_door_points.Length - 1;
		MoveToNextPoint(true, -1, room.way_to_door_points);
	}
	
	#region update
	protected override void ReachPoint(bool auto_back, int idx_delta, Transform[] points)
	{
		if (idx_delta > 0)//靠近门
		{
			// On the way back, reaching index 1 plays the door closing.
			if (way_pt_idx == 1)
				room.room_door.Play("Door_1_Closing");
		}
		else//离开门, 前往目的地
		{
			// On the way in, reaching index 2 plays the door opening at triple speed.
			if (way_pt_idx == 2)
			{
				room.room_door["Door_1_Openning"].speed = 3.0f;
				room.room_door.Play("Door_1_Openning");
			}
		}
		
		way_pt_idx += idx_delta;
		
		// Example with 5 points inbound: 4, 3, 2, 1 move on, and the step to 0 calls MoveEnd.
		if (way_pt_idx < points.Length && way_pt_idx >= 1)
			MoveToNextPoint(auto_back, idx_delta, points);
		else
			MoveEnd(auto_back, idx_delta, points);
	}
	
	protected override void MoveEnd(bool auto_back, int idx_delta, Transform[] points)
	{
		base.MoveEnd(auto_back, idx_delta, points);
		
		if (idx_delta > 0)//靠近门
		{
			// The smoke is detached before the courier is destroyed, so it outlives it, stops
			// emitting and is removed 10 s later.
			step_smoke.transform.parent = null;
			step_smoke.transform.localScale = Vector3.one;
			step_smoke.Stop();
			GameObject.DestroyObject(step_smoke.gameObject, 10.0f);
			GameObject.DestroyObject(gameObject);
		}
		else//离开门, 前往目的地
		{
			animator.Play("sf_express_Idle_Box");
			SleepThenCallFunction(0.1f, () =>
			{
				put_down_box();
			}, false);
		}
	}
	#endregion

	void put_down_box()
	{
		box.SetActive(false);
		animator.Play("sf_express_Idle");
		SleepThenCallFunction(0.1f, () =>
		{
			go_back();
		}, false);
		
		// This runs right after go_back is scheduled, so the facility is activated before the
		// courier starts back.
		girl_ref.room.ActiveFacility(true, facility);
	}
	
	void go_back()
	{
		way_pt_idx = 1;
		animator.Play("sf_express_Run");
		MoveToNextPoint(true, 1, room.way_to_door_points);
	}
}
