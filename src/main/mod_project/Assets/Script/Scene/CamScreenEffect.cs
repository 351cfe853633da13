/*
 * Each fade sets a target alpha and a duration, and Update steps the mask's alpha toward the
 * target frame by frame. On arrival it calls a one-shot callback, and a fade to black that asked
 * to recover then fades back with the same duration.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// fades the screen to black and back, through a black mask over the whole screen
public class CamScreenEffect : MonoBehaviour {

    public Image black_mask;

    private bool fading = false;
    private float target_alpha;
    private float duration;
    private Action on_done;
    private bool recover_after_black;

    public void FadeToBlack(Action on_done, bool recover_after_black, float time = 1.0f) {
        Begin(1.0f, time, on_done);
        // This is set after Begin because Begin clears the flag on every new fade.
        this.recover_after_black = recover_after_black;
    }

    public void RecoverFromBlack(Action on_done, float time) {
        Begin(0.0f, time, on_done);
    }

    private void Begin(float target_alpha, float time, Action on_done) {
        this.target_alpha = target_alpha;
        duration = time;
        this.on_done = on_done;
        recover_after_black = false;
        fading = true;
        black_mask.gameObject.SetActive(true);
    }

    void Update() {
        if (!fading) {
            return;
        }
        Color c = black_mask.color;
        // A step of deltaTime/duration crosses the full 0 to 1 range in duration seconds; with 0.5
        // s at 60 fps that is about 0.033 a frame. A duration of 0 or less jumps at once.
        float step = duration > 0 ? Time.deltaTime / duration : 1.0f;
        if (c.a < target_alpha) {
            c.a = Mathf.Min(c.a + step, target_alpha);
        }
        else {
            c.a = Mathf.Max(c.a - step, target_alpha);
        }
        black_mask.color = c;
        if (Mathf.Approximately(c.a, target_alpha)) {
            fading = false;
            if (target_alpha == 0.0f) {
                black_mask.gameObject.SetActive(false);
            }
            // The callback and the recover flag are read and cleared first, because the callback
            // may start another fade that overwrites them.
            Action done = on_done;
            on_done = null;
            bool recover = recover_after_black;
            if (done != null) {
                done();
            }
            if (recover) {
                RecoverFromBlack(null, duration);
            }
        }
    }
}
