using System.Collections.Generic;
using UnityEngine;

// the pop-up windows wait here and are shown one at a time: the next one opens when the current one closes
public class PopWndsQueue {

    private class PopWnd {
        public Window wnd;
        public float delay;
        public bool ignore_time_scale;
    }

    private List<PopWnd> wait_list = new List<PopWnd>();
    private Window current;
    private bool current_opened;
    private float open_time;
    private bool current_ignore_time_scale;

    public void In(Window wnd, float delay, bool ignore_time_scale) {
        PopWnd pop_wnd = new PopWnd();
        pop_wnd.wnd = wnd;
        pop_wnd.delay = delay;
        pop_wnd.ignore_time_scale = ignore_time_scale;
        wait_list.Add(pop_wnd);
    }

    public void Out() {
        current = null;
    }

    public Window get_current_pop_wnd() {
        return current;
    }

    // called each frame by the level controller
    public void FrameFunc() {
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
