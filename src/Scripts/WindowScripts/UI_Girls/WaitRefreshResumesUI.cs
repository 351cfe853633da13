/*
 * Shows a timed wait while new resumes arrive: init_UI unpauses the office clock, hides the window
 * controls and schedules refresh after 10800 divided by Globals.game_reality_time_rate.
 * FixedFrameFunc draws the countdown from the stored sleep action; refresh pauses the clock, swaps
 * the text, shows the controls, then refreshes the player's resumes and the recruit window.
 */
using UnityEngine;
using UnityEngine.UI;

public class WaitRefreshResumesUI : CommonWindowUI
{
    private SleepFor wait_action;

    public BigCommonWnd big_common_wnd;
    public MultiLanguageUIText recruit_words;
    public Image refresh_time_icon;
    public MultiLanguageUIText refresh_last_time;
    public Button confirm_btn;

    public override void init_UI()
    {
        base.init_UI();
        Globals.office_scene.PauseTime(false);
        big_common_wnd.portrait_static.sprite = Resources.Load<Sprite>("UI/Secretary");
        big_common_wnd.confirm_btn.gameObject.SetActive(false);
        Globals.languageTable.SetText(big_common_wnd.title, "Recruit");
        big_common_wnd.allow_esc_close = false;
        big_common_wnd.close_btn.gameObject.SetActive(false);

        Globals.languageTable.SetText(big_common_wnd.confirm_text, "good");
        Globals.languageTable.SetText(recruit_words, "refreshing_resumes");
        refresh_time_icon.gameObject.SetActive(true);
        refresh_last_time.gameObject.SetActive(true);

        // With a rate of 30 the delay is 10800 / 30 = 360; the sequence's first action is kept to
        // read the remaining time.
        Sequence temp = SleepThenCallFunction(10800f / Globals.game_reality_time_rate, () => { refresh(); }, false);
        wait_action = temp.actions[0] as SleepFor;
        wait_time_begin();
    }

    public override void FixedFrameFunc()
    {
        base.FixedFrameFunc();
        if (wait_action != null)
        {
            if (wait_action.get_time_last() > 0)
            {
                // Fill is remaining over total, so 90 of 360 left gives 0.25.
                refresh_time_icon.fillAmount = wait_action.get_time_last() / wait_action._duration;
                refresh_last_time.text = Globals.GetTimeLastStr(wait_action.get_time_last());
            }
            else
            {
                // Dropping the reference stops further updates once the timer has run out.
                wait_action = null;
            }
        }
    }

    private void refresh()
    {
        Globals.office_scene.PauseTime(true);
        Globals.languageTable.SetText(recruit_words, "new_resumes");
        refresh_time_icon.gameObject.SetActive(false);
        refresh_last_time.gameObject.SetActive(false);
        big_common_wnd.allow_esc_close = true;
        big_common_wnd.close_btn.gameObject.SetActive(true);
        // This enables the window's own confirm_btn field, whereas init_UI hid
        // big_common_wnd.confirm_btn.
        confirm_btn.gameObject.SetActive(true);

        // Resumes are refreshed before the recruit window updates, so it shows the new list.
        Globals.self.RefreshResume();
		Globals.office_scene.recruit.updateUI();
        wait_time_over();
    }
}
