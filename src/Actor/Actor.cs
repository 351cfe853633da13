/*
 * Actor is a MonoBehaviour base class that drives three things each frame: its own FrameFunc, a
 * list of Cocos2dAction steps, and a sprite-sheet animator. Update runs them in that order, and
 * FixedUpdate runs only FixedFrameFunc. Subclasses such as AlphaFadeUI and UIMover override
 * FrameFunc and start work through AddAction. AddAction binds an action to this actor and
 * initializes it. UpdateActions then steps each running action once per frame and drops it in the
 * same frame it reports completed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class Actor : MonoBehaviour {
    public AudioSource audioSource;
    public Animation anim;
    public SpriteSheetAnimator spriteSheet = new SpriteSheetAnimator();
    /// <summary>
    /// Actions run in the order they were added. A completed action is removed by UpdateActions,
    /// and only ClearAllActions or RemoveAction takes out one that is still running.
    /// </summary>
    private List<Cocos2dAction> actions = new List<Cocos2dAction>();

    public virtual void Awake() {
    }

    public virtual void Start() {
    }

    public virtual void FrameFunc() {
    }

    public virtual void FixedFrameFunc() {
    }

    /// <summary>
    /// FrameFunc runs before the actions and the sprite sheet runs last, so subclass code sees the
    /// action results of the previous frame.
    /// </summary>
    void Update() {
        FrameFunc();
        UpdateActions();
        spriteSheet.Update(this);
    }

    void FixedUpdate() {
        FixedFrameFunc();
    }

    // the action starts now: its Init runs at once, its Update from the next frame on
    public Cocos2dAction AddAction(Cocos2dAction action) {
        action.actor = this;
        if (!action.initialized) {
            action.Init();
        }
        actions.Add(action);
        return action;
    }

    /// <summary>
    /// The ref parameter nulls the caller's field as well. A null action is harmless:
    /// List.Remove(null) just returns false, which UIMover relies on the first time it replaces a
    /// move.
    /// </summary>
    public void RemoveAction(ref Cocos2dAction action) {
        actions.Remove(action);
        action = null;
    }

    public void ClearAllActions() {
        actions.Clear();
    }

    // an action may add or remove actions while it runs, so walk a copy
    public void UpdateActions() {
        foreach (Cocos2dAction action in actions.ToArray()) {
            // The copy can still hold an action that an earlier action removed during this frame;
            // the Contains check skips it.
            if (action.paused || !actions.Contains(action)) {
                continue;
            }
            // An action with initialized still false gets Init before its first Update, whether it
            // came in through AddAction or not.
            if (!action.initialized) {
                action.Init();
            }
            if (!action.completed) {
                action.Update();
            }
            // This check runs after Update, so an action that finishes in this call leaves the
            // list at once rather than on the next frame.
            if (action.completed) {
                actions.Remove(action);
            }
        }
    }

    public Sequence SleepThenCallFunction(float time, UnityAction function) {
        // The UnityAction is wrapped as an Action and always runs on scaled time.
        return SleepThenCallFunction(time, function.Invoke, false);
    }

    public Sequence SleepThenCallFunction(float time, Action function, bool ignore_time_scale) {
        // The Sequence runs the SleepFor first and the FunctionCall once the sleep completes, so
        // the function fires once after time seconds.
        Sequence sequence = new Sequence(new SleepFor(time, ignore_time_scale), new FunctionCall(function));
        AddAction(sequence);
        return sequence;
    }
}
