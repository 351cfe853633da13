/*
 * An Actor that moves a UI object between originPosition and to with MoveTo actions and scales it
 * with ScaleTo. It fades its graphics with its own per-frame lerp in FrameFunc. Each new move or
 * scale first removes the one kept in its field, so only one of each runs at a time.
 * FadeToTransparent snapshots every graphic's alpha, and FrameFunc lowers them to 0 over the
 * duration.
 */
using UnityEngine;
using UnityEngine.UI;

// moves a UI object between two world positions, scales it and fades it out
public class UIMover : Actor {
    /// <summary>
    /// Where Goback returns to.
    /// </summary>
    public Vector3 originPosition;
    /// <summary>
    /// Where BeginMove goes.
    /// </summary>
    public Vector3 to;
    private Cocos2dAction move_action;
    private Cocos2dAction scale_action;
    private Graphic[] fade_graphics;
    private float[] fade_alphas;
    /// <summary>
    /// Time.time at the start, so the fade follows scaled time and holds still while the time scale
    /// is 0.
    /// </summary>
    private float fade_start_time;
    private float fade_duration;

    public void BeginMove(float duration, bool ignore_time_scale = false) {
        Move(to, duration, ignore_time_scale);
    }

    public void Goback(float duration) {
        Move(originPosition, duration, false);
    }

    public void ScaleToTarget(float target, float duration) {
        // On the first call scale_action is null, which RemoveAction tolerates.
        RemoveAction(ref scale_action);
        scale_action = AddAction(new ScaleTo(transform, new Vector3(target, target, target), duration, true));
    }

    // a new move or scale takes the place of the one still running
    private void Move(Vector3 destination, float duration, bool ignore_time_scale) {
        RemoveAction(ref move_action);
        move_action = AddAction(new MoveTo(transform, destination, duration, false, 0f, ignore_time_scale, false));
    }

    public void FadeToTransparent(float duration) {
        // The graphics and their alphas are captured now, so graphics added later are not faded.
        // Calling this again restarts the fade from the current alphas.
        fade_graphics = GetComponentsInChildren<Graphic>();
        fade_alphas = new float[fade_graphics.Length];
        for (int i = 0; i < fade_graphics.Length; i++) {
            fade_alphas[i] = fade_graphics[i].color.a;
        }
        fade_start_time = Time.time;
        fade_duration = duration;
    }

    public override void FrameFunc() {
        base.FrameFunc();
        if (fade_graphics == null) {
            return;
        }
        // Example: duration 2 with 0.5 s gone gives t = 0.25, so each alpha is 75% of its start. A
        // duration of 0 or less jumps straight to t = 1.
        float t = fade_duration > 0f ? Mathf.Clamp01((Time.time - fade_start_time) / fade_duration) : 1f;
        for (int i = 0; i < fade_graphics.Length; i++) {
            Color color = fade_graphics[i].color;
            color.a = Mathf.Lerp(fade_alphas[i], 0f, t);
            fade_graphics[i].color = color;
        }
        if (t >= 1f) {
            // Once fully transparent the fade stops updating, and the alphas stay at 0.
            fade_graphics = null;
        }
    }
}
