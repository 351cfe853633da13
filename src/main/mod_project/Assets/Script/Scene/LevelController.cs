using System.Collections.Generic;
using UnityEngine;

// the controller of a scene: it keeps the scene's open windows, its pop-up queue and its screen effects
public class LevelController : Actor {

    public List<Window> wnd_list = new List<Window>();
    public Canvas mainCanvas;
    public CameraPivotController campivot;
    public Rewired.Player player;
    public int frameCount;
    public PopWndsQueue pop_wnds_queue = new PopWndsQueue();
    public CamScreenEffect cam_screen_effect;
    public AudioSettingsWnd audio_settings;

    public override void Awake() {
        Globals.LevelController = this;
        player = new Rewired.Player();
        base.Awake();
    }

    public override void FrameFunc() {
        frameCount++;
        pop_wnds_queue.FrameFunc();
        base.FrameFunc();
    }

    // canvases the pointer can be on (Finger.IsPositionOnCanvas)
    public void AddCanvas(Canvas canvas) {
        Globals.canvases_cache.Add(new CanvasData(canvas));
    }

    // closes every open window but the main one
    public void close_opened_wnds() {
        Window[] wnds = wnd_list.ToArray();
        for (int i = wnds.Length - 1; i > 0; i--) {
            if (wnds[i].IsOpen()) {
                wnds[i].Close();
            }
        }
    }

    public virtual void OnDestroy() {
        if (Globals.LevelController == this) {
            Globals.LevelController = null;
        }
    }
}
