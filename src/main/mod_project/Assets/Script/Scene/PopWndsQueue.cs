using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

// the pop-up windows wait here and are shown one at a time: the next one opens when the current one closes
public class PopWndsQueue {

    private class PopWnd {
        public Window wnd;
        public float delay;
        public bool ignore_time_scale;
    }

    private List<PopWnd> wait_list = new List<PopWnd>();
    private Window current;
    private List<Window> below = new List<Window>();   // the shown pop-ups under the current one
    private bool current_opened;
    private float open_time;
    private bool current_ignore_time_scale;
    private GameObject selected_last_frame;   // the selection when the queue last ran: a button selected since was pressed in this frame

    public void In(Window wnd, float delay, bool ignore_time_scale) {
        // a pop-up that the shown pop-up opens (its own next step, e.g. the wait for the news) comes on top of it:
        // the button pressed in this frame is the shown pop-up's; any other pop-up waits its turn
        GameObject pressed = EventSystem.current != null ? EventSystem.current.currentSelectedGameObject : null;
        if (current != null && current_opened && pressed != null && pressed != selected_last_frame && pressed.GetComponentInParent<Window>() == current) {
            below.Add(current);
            current = wnd;
            current_opened = false;
            current_ignore_time_scale = ignore_time_scale;
            open_time = now(ignore_time_scale) + delay;
            return;
        }
        PopWnd pop_wnd = new PopWnd();
        pop_wnd.wnd = wnd;
        pop_wnd.delay = delay;
        pop_wnd.ignore_time_scale = ignore_time_scale;
        wait_list.Add(pop_wnd);
    }

    public void Out() {
        current = null;
        while (current == null && below.Count > 0) {
            Window under = below[below.Count - 1];
            below.RemoveAt(below.Count - 1);
            if (under != null && under.IsOpen()) {
                current = under;
                current_opened = true;
            }
        }
    }

    public Window get_current_pop_wnd() {
        return current;
    }

    // called each frame by the level controller
    public void FrameFunc() {
        selected_last_frame = EventSystem.current != null ? EventSystem.current.currentSelectedGameObject : null;
        if (current == null) {
            if (wait_list.Count == 0) {
                return;
            }
            PopWnd next = wait_list[0];
            wait_list.RemoveAt(0);
            current = next.wnd;
            current_opened = false;
            current_ignore_time_scale = next.ignore_time_scale;
            open_time = now(current_ignore_time_scale) + next.delay;
        }
        if (!current_opened && now(current_ignore_time_scale) >= open_time) {
            current_opened = true;
            current.Open();
        }
    }

    private float now(bool ignore_time_scale) {
        return ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start;
    }
}
