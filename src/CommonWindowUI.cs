/*
 * Base for pop-up windows. Wait-time windows suspend an active space-key pause while shown and
 * restore it afterwards.
 */
using UnityEngine;
using UnityEngine.UI;


public class CommonWindowUI : Actor 
{
    public bool is_wait_time_ui;
    private bool space_pausing_cache = false;

    public virtual void init_UI()
    {
    }

    public void wait_time_begin()
    {
        if(is_wait_time_ui && Globals.office_scene.space_pausing)
        {
            // Remembers that the pause was active so wait_time_over can restore it.
            space_pausing_cache = true;
            Globals.office_scene.cancel_space_down_pause();
        }
    }
    public void wait_time_over()
    {
        if (is_wait_time_ui && space_pausing_cache)
        {
            Globals.office_scene.do_space_down_pause();
        }
    }
}
