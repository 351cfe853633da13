/*
 * Shows a timed wait for a girl's news piece: init_UI unpauses the office clock and schedules
 * refresh after 10800 divided by Globals.game_reality_time_rate, while FixedFrameFunc drives the
 * countdown icon and label from that sleep action. When the wait ends, refresh hands
 * news_text_number to make_news_ui._news and closes the window, whose close callback pauses the
 * clock again.
 */
using UnityEngine;
using UnityEngine.UI;

public class WaitForNewsUI : CommonWindowUI
{
    public MakeNewsUI make_news_ui;
    public int news_text_number;
    public Girl girl_ref;
    private SleepFor wait_action;

    public BigCommonWnd big_common_wnd;
    public MultiLanguageUIText main_words;
    public Image time_icon;
    public MultiLanguageUIText last_time;

    public override void init_UI()
    {
        base.init_UI();
        Globals.office_scene.PauseTime(false);
        big_common_wnd.close_function = () => { Globals.office_scene.PauseTime(true); };
        big_common_wnd.portrait_static.sprite = girl_ref.girl_data.portrait_static;
        big_common_wnd.confirm_btn.gameObject.SetActive(false);
        big_common_wnd.allow_esc_close = false;
        big_common_wnd.close_btn.gameObject.SetActive(false);


        Globals.languageTable.SetText(big_common_wnd.title, "promote");
        Globals.languageTable.SetText(big_common_wnd.confirm_text, "good");
        Globals.languageTable.SetText(main_words, "waiting_for_news");

        // With a rate of 60 the delay is 10800 / 60 = 180; the first action of the returned
        // sequence is kept as the SleepFor whose remaining time drives the display.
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
                // Fill is remaining over total, e.g. 45 of 180 left gives 0.25.
                time_icon.fillAmount = wait_action.get_time_last() / wait_action._duration;
                last_time.text = Globals.GetTimeLastStr(wait_action.get_time_last());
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
        Globals.languageTable.SetText(main_words, "news_complete");
        big_common_wnd.allow_esc_close = true;
        big_common_wnd.close_btn.gameObject.SetActive(true);
        big_common_wnd.confirm_btn.gameObject.SetActive(true);

        make_news_ui._news(news_text_number);
        big_common_wnd.Close();
        wait_time_over();
    }
}
