/*
 * Scrolls two RectTransforms along x so they hand off the lead once and then stop. Init must run
 * before Update, because it captures the first element's start position, the destination, the
 * fixed offset between the two and the start time. Update then moves the current leader by elapsed
 * time times speed, keeping the other trailing at that offset. When the leader reaches or passes
 * the destination, the first element is placed behind the second and the second leads. When the
 * second also arrives, the first is placed behind it again and EndAction is called. Elapsed time
 * is either real time or Globals.in_game_time_since_start, chosen by _ignore_time_scale.
 */
using UnityEngine;

public class ScrollTextAction : Cocos2dAction {
	private RectTransform _scroll_first;
	private RectTransform _scroll_second;
	private Vector2 _origin_pos;
	private RectTransform _origin;
	private Vector2 _dest_pos;
	private RectTransform _destination;
	private Vector2 _follow_distance;
	private float _speed;
	private float _start_time;
	private CycleStat _stat;
	/// <summary>
	/// Tolerance handed to Globals.Vector3AlmostEqual when testing whether the leader has reached
	/// _dest_pos.
	/// </summary>
	private float _deviation = 10f;
	
	public ScrollTextAction(RectTransform scroll_first, RectTransform scroll_second, RectTransform destination, float speed, bool ignore_time_scale = true)
	{
		_scroll_first = scroll_first;
		_scroll_second = scroll_second;
		_destination = destination;
		_speed = speed;
		_ignore_time_scale = ignore_time_scale;
	}
	
	public override void Init() {
		_origin = _scroll_first;
		_origin_pos = _origin.anchoredPosition;
		_dest_pos = _destination.anchoredPosition;
		// Offset of the second element from the first, taken once at Init; it keeps the follower
		// trailing and places the element behind the new leader at the swap.
		_follow_distance = _scroll_second.anchoredPosition - _scroll_first.anchoredPosition;
		_start_time = (_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start);
		_stat = CycleStat.first_lead;
		initialized = true;
	}
	
	public override void Update() {
		if(!completed) {
			Vector2 delta = new Vector2(0, 0);
			switch(_stat) {
				case CycleStat.first_lead:
					// Distance grows linearly with time since _start_time; it is subtracted at the
					// next line, so a positive speed moves toward smaller x.
					delta = new Vector2(((_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start) - _start_time) * _speed, 0);
					_scroll_first.anchoredPosition = _origin_pos - delta;
					_scroll_second.anchoredPosition = _scroll_first.anchoredPosition + _follow_distance;
					// The product is zero or negative once the leader sits at or beyond the
					// destination relative to its origin, e.g. origin x 300, dest x -200, current
					// x -210 gives 500 * -10 = -5000, so a frame that jumps past the tolerance
					// window still ends the phase.
					if(Globals.Vector3AlmostEqual(_scroll_first.anchoredPosition, _dest_pos, _deviation) || (_origin_pos.x - _dest_pos.x) * (_scroll_first.anchoredPosition.x - _dest_pos.x) <= 0)
					{
						_scroll_first.anchoredPosition = _scroll_second.anchoredPosition + _follow_distance;
						// The second phase measures from the second element's current position and
						// a fresh start time, so its movement continues without a jump.
						_origin_pos = _scroll_second.anchoredPosition;
						_start_time = (_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start);
						_stat = CycleStat.second_lead;
					}
					break;
				case CycleStat.second_lead:
					delta = new Vector2(((_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start) - _start_time) * _speed, 0);
					_scroll_second.anchoredPosition = _origin_pos - delta;
					_scroll_first.anchoredPosition = _scroll_second.anchoredPosition + _follow_distance;
					if(Globals.Vector3AlmostEqual(_scroll_second.anchoredPosition, _dest_pos, _deviation) || (_origin_pos.x - _dest_pos.x) * (_scroll_second.anchoredPosition.x - _dest_pos.x) <= 0)
					{
						_scroll_second.anchoredPosition = _scroll_first.anchoredPosition + _follow_distance;
						EndAction();
					}
					break;
			}
		}
	}
	
	enum CycleStat
	{
		first_lead,
		second_lead
	}
}
