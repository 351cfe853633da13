/*
 * Loops a list of sprites on one Image while playing is set. play restarts from the first frame
 * and shows it at once. stop freezes whatever frame is showing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// the assistant collecting the fans report: its frames play in a loop
public class AssistantCollectDataAnimation : MonoBehaviour {

    public Image image;
    public List<Sprite> frames = new List<Sprite>();
    /// <summary>
    /// Seconds each frame stays on screen.
    /// </summary>
    public float frame_time = 0.2f;

    private bool playing = false;
    private float time;
    private int frame_idx;

    public void play() {
        playing = true;
        time = 0f;
        frame_idx = 0;
        show_frame();
    }

    public void stop() {
        playing = false;
    }

    void Update() {
        // With no frames nothing happens, which also keeps the modulo below from dividing by zero.
        if (!playing || frames.Count == 0) {
            return;
        }
        time += Time.deltaTime;
        // At most one frame advances per Update, and the leftover time carries over. With
        // frame_time 0.2 and a delta of 0.25, it steps once and keeps 0.05.
        if (time >= frame_time) {
            time -= frame_time;
            // Wraps to the first frame after the last one, so the animation never ends on its own.
            frame_idx = (frame_idx + 1) % frames.Count;
            show_frame();
        }
    }

    void show_frame() {
        if (frames.Count > 0) {
            image.sprite = frames[frame_idx];
        }
    }
}
