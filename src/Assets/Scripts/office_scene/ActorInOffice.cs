/*
 * An office actor that walks a path of waypoints and plays random idle clips, both driven by
 * action chains it adds to itself. MoveToNextPoint walks to points[way_pt_idx]. On arrival,
 * ReachPoint steps the index by idx_delta and either walks on or calls MoveEnd once the index
 * leaves the array. Subclasses override these two to react. Each running chain is kept in a field,
 * so that a new move or idle loop removes the old one first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// 办公室里走动的角色: 沿着路点一个一个走, 每到一个路点回调ReachPoint, 走完回调MoveEnd
public class ActorInOffice : Actor {
    public Animator animator;
    public MeshRenderer[] meshRenderers = new MeshRenderer[0];
    public SkinnedMeshRenderer[] skinnedMeshRenderers = new SkinnedMeshRenderer[0];
    public BoxCollider box_collider;
    [NonSerialized]
    public Room room;
    public float speed = 30f;
    [HideInInspector]
    public int way_pt_idx;
    [HideInInspector]
    public Cocos2dAction Idle_anim_action;
    [HideInInspector]
    public Cocos2dAction move_to_next_point_action;

    public virtual void Visible(bool visibility) {
        foreach (var mesh in meshRenderers) {
            mesh.enabled = visibility;
        }
        foreach (var mesh in skinnedMeshRenderers) {
            mesh.enabled = visibility;
        }
    }

    // 走向points[way_pt_idx]
    public void MoveToNextPoint(bool auto_back, int idx_delta, Transform[] points) {
        if (move_to_next_point_action != null) {
            RemoveAction(ref move_to_next_point_action);
        }
        // Precondition: way_pt_idx must already be a valid index into points.
        Transform target = points[way_pt_idx];
        FaceTarget(target);
        // The walk time is distance over speed. For example, 60 units at speed 30 takes 2.
        float duration = Vector3.Distance(transform.position, target.position) / speed;
        move_to_next_point_action = AddAction(new Sequence(
            new MoveTo(transform, target.position, duration, false, 0f, false, false),
            new FunctionCall(() => {
                // The field is cleared before ReachPoint, so the next MoveToNextPoint does not
                // remove this chain while it is finishing.
                move_to_next_point_action = null;
                ReachPoint(auto_back, idx_delta, points);
            })));
    }

    protected virtual void ReachPoint(bool auto_back, int idx_delta, Transform[] points) {
        // With idx_delta 1 the actor walks forward and stops after the last point. With -1 it
        // walks backward and stops after index 0.
        way_pt_idx += idx_delta;
        if (way_pt_idx >= 0 && way_pt_idx < points.Length) {
            MoveToNextPoint(auto_back, idx_delta, points);
        } else {
            MoveEnd(auto_back, idx_delta, points);
        }
    }

    protected virtual void MoveEnd(bool auto_back, int idx_delta, Transform[] points) {
        if (move_to_next_point_action != null) {
            RemoveAction(ref move_to_next_point_action);
        }
    }

    // 只在水平面上转向目标
    public void FaceTarget(Transform target) {
        Vector3 look_at = target.position;
        // The target is moved to the actor's own height, so only the yaw changes.
        look_at.y = transform.position.y;
        transform.LookAt(look_at);
    }

    // 随机播放待机动画, 播完一个接下一个
    public void Idle_anim_loop() {
        if (Idle_anim_action != null) {
            RemoveAction(ref Idle_anim_action);
        }
        List<AnimationClip> idle_clips = new List<AnimationClip>();
        foreach (AnimationClip clip in animator.runtimeAnimatorController.animationClips) {
            // Matches any clip whose name contains "idle", in any case.
            if (clip.name.ToLower().Contains("idle")) {
                idle_clips.Add(clip);
            }
        }
        // With no idle clips nothing plays and the loop ends.
        if (idle_clips.Count == 0) {
            return;
        }
        AnimationClip idle_clip = idle_clips[UnityEngine.Random.Range(0, idle_clips.Count)];
        animator.Play(idle_clip.name);
        // When the chosen clip's length has passed, another random clip is picked.
        Idle_anim_action = SleepThenCallFunction(idle_clip.length, () => {
            Idle_anim_loop();
        });
    }
}
