/*
 * Rotates a transform by interpolating Euler angles over a duration. Init picks the target
 * transform and the start time. Each Update then sets the world or local rotation and ends the
 * action once progress reaches 1.
 */
using UnityEngine;

public class RotateTo : Cocos2dAction {
    private Vector3 _from;
    private Vector3 _to;
    private float _duration;
    private float _start_time;
    private bool _local;
    private Transform _transform;

    // turns the euler angles from one value to the other; with no transform given, the actor's own turns
    public RotateTo(Vector3 from, Vector3 to, float duration, bool local = false, Transform transform = null, bool ignore_time_scale = false) {
        _from = from;
        _to = to;
        _duration = duration;
        _local = local;
        _transform = transform;
        _ignore_time_scale = ignore_time_scale;
    }

    public override void Init() {
        // The actor is set on an action only after construction (Sequence sets it just before
        // Init), so the default target can only be found here.
        if (_transform == null) {
            _transform = actor.transform;
        }
        _start_time = get_time();
        initialized = true;
    }

    public override void Update() {
        float t = get_progress(_start_time, _duration);
        // The Euler vectors are lerped before conversion, so (0,0,0) to (0,270,0) passes 135
        // degrees at t = 0.5 and turns the long way; at t >= 1 it sets _to exactly.
        Quaternion rotation = Quaternion.Euler(t >= 1f ? _to : Vector3.Lerp(_from, _to, t));
        if (_local) {
            _transform.localRotation = rotation;
        } else {
            _transform.rotation = rotation;
        }
        if (t >= 1f) {
            EndAction();
        }
    }
}
