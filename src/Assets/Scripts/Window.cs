/*
 * Base for the game's windows. Open and Close keep an open flag and the level's wnd_list, in which
 * the most recently opened window is last. Close also takes the window out of the pop-up queue
 * when it is the current pop-up.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

public class Window : Actor {

    public bool allow_esc_close = true;
    public Canvas canvas;
    [System.NonSerialized]
    public Girl girl_ref;
    public GameObject assistant;
    public Text assistant_text;
    public SkeletonGraphic portrait_skeleton_graphic;

    private bool is_open = false;

    // a window stays hidden until it is opened
    public override void Awake() {
        base.Awake();
        // Open sets the flag before activating, so a window first activated by Open stays visible
        // when Awake runs.
        if (!is_open) {
            gameObject.SetActive(false);
        }
    }

    public virtual void Open() {
        is_open = true;
        List<Window> wnd_list = Globals.LevelController.wnd_list;
        // Removing first keeps the window in the list only once and moves it to the end.
        wnd_list.Remove(this);
        wnd_list.Add(this);
        gameObject.SetActive(true);
    }

    public virtual void Close() {
        is_open = false;
        Globals.LevelController.wnd_list.Remove(this);
        gameObject.SetActive(false);
        if (Globals.LevelController.pop_wnds_queue.get_current_pop_wnd() == this) {
            Globals.LevelController.pop_wnds_queue.Out();
        }
    }

    public bool IsOpen() {
        return is_open;
    }

    public void DestroyWindow() {
        is_open = false;
        Globals.LevelController.wnd_list.Remove(this);
        Destroy(gameObject);
    }

    public void close_others_wnds() {
        // A copy is walked, since each Close removes from the list.
        foreach (Window wnd in Globals.LevelController.wnd_list.ToArray()) {
            if (wnd != this) {
                wnd.Close();
            }
        }
    }

    // the buttons of the window tell it when the pointer comes onto them and leaves them
    public virtual void OnPointerEnter(CustomEventTriggerButton btn) {
    }

    public virtual void OnPointerExit(CustomEventTriggerButton btn) {
    }
}
