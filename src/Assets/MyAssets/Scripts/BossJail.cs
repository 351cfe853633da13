/*
 * Runs the jail sequence inside a SmallCommonWnd. init_UI collects gifts, pauses time, hides the
 * window frame, disables Esc, works out the duration from the jail count and the cost from the fan
 * count, records ending statistics and wires the confirm button to jail. jail takes the cost, or
 * all cash when there is not enough. It then plays a timed fade, a growing bar and a day counter,
 * advances the date during the fade and finally shows the assistant's welcome.
 * assist_welcome_confirm resumes time, counts the jailing and closes the window, so the next jail
 * lasts longer.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;

public class BossJailUI:CommonWindowUI {
    public SmallCommonWnd small_common_wnd;
    public GameObject jail_UI;
    public MultiLanguageUIText desc;
    public MultiLanguageUIText effect_text;
    public Button jail_UI_confirm_btn;
    public GameObject boss_jail_bg;
    public Image slider_frame;
    public Image slider_slip;
    public MultiLanguageUIText jail_duration_text;
    public GameObject assist_welcome_boss;
    public MultiLanguageUIText assist_welcome_words;
    public Button assist_welcome_confirm_btn;

    /// <summary>
    /// This is the number of in-game days the date is moved forward.
    /// </summary>
    int jail_duration;
    float jail_cost;

    public override void init_UI()
    {
        Globals.office_scene.collect_all_gifts();
        Globals.office_scene.PauseTime(true);

        jail_UI.SetActive(true);
        boss_jail_bg.SetActive(false);
        assist_welcome_boss.SetActive(false);

        small_common_wnd.allow_esc_close = false;
        small_common_wnd.panel_base.GetComponent<Image>().enabled = false;
        small_common_wnd.close_btn.gameObject.SetActive(false);
        small_common_wnd.title.gameObject.SetActive(false);
        small_common_wnd.assist.SetActive(false);

        // This reads jail_times before assist_welcome_confirm increments it, so the first jail
        // (count 0) lasts 1 day.
        jail_duration = get_jeil_duration_by_jeil_times();
        jail_cost = get_jail_cost();

        //统计
        GameEndingData.boss_jail_times_count++;
        GameEndingData.boss_jail_days_count += jail_duration;
        boss_jail_bg.GetComponent<AlphaFadeUI>().FadeFromOneToZero(0);
        Globals.languageTable.SetText(desc, "boss_jail_desc", new string[] { jail_duration.ToString() });
        Globals.languageTable.SetText(effect_text, "boss_jail_effect", new string[] { jail_duration.ToString(), jail_cost.ToString("F0") });

        jail_UI_confirm_btn.onClick.AddListener(
                ()=>
		          {
		              jail();  
		          }
        );
    }

    void jail()
    {
        // When cash is below the cost, all remaining cash is taken instead of the full cost.
        if (Globals.self.cash_amount >= jail_cost)
        {
            Globals.office_scene.ChangeCash(-jail_cost, jail_UI_confirm_btn, true);
        }
        else
        {
            Globals.office_scene.ChangeCash(-Globals.self.cash_amount, jail_UI_confirm_btn, true);
        }

        float fade_time = 1;
        float total_time = 5;
        // Each day gets an equal share of the 5 s. Example: a 5-day jail shows labels 1 to 5 at 0,
        // 1, 2, 3 and 4 s.
        float inteval = total_time / jail_duration;

        jail_UI.SetActive(false);
        boss_jail_bg.SetActive(true);
        Globals.office_scene.top_label.SetActive(false);
        
        boss_jail_bg.GetComponent<AlphaFadeUI>().FadeFromZeroToOne(fade_time);
        // The bar grows to the frame's width over the same 5 s as the day counter.
        AddAction(new ImageSizeDeltaChangeTo(slider_slip, new Vector2(slider_frame.rectTransform.sizeDelta.x, slider_slip.rectTransform.sizeDelta.y), total_time, true));

        for(int i = 0; i < jail_duration; i++)
        {
            int temp = i; //prevent closure capture

            SleepThenCallFunction(inteval * temp, () =>
            {
                Globals.languageTable.SetText(jail_duration_text, "jailing", new string[] { (temp + 1).ToString() });
            }, true);
        }

        // The date changes at 1 s, once the background has finished fading in, which picks the
        // welcome text before it is shown at 5 s. The background then fades out and is hidden at 6
        // s.
        SleepThenCallFunction(fade_time, () =>
        {
            date_change();
        }, true);

        SleepThenCallFunction(total_time, () =>
        {
            assist_welcome_boss.SetActive(true); 
            boss_jail_bg.GetComponent<AlphaFadeUI>().FadeFromOneToZero(fade_time);
        }, true);

        SleepThenCallFunction(fade_time + total_time, () =>
        {
            boss_jail_bg.SetActive(false);
        }, true);
    }

    void date_change()
    {
        // A larger month number after the jump counts as a new month passing. A larger
        // days-to-ceremony count counts as the ceremony having passed, because the countdown has
        // restarted. Example: with the ceremony 2 days away, a 5-day jail gives a larger count
        // afterward and selects a ceremony message.
        int original_month = Globals.self.date.Month;
        int original_day_until_ceremony = Globals.office_scene.get_days_to_ceremony();


        Globals.self.date = Globals.self.date.AddDays(jail_duration);

        if(Globals.self.date.Month > original_month && Globals.office_scene.get_days_to_ceremony() > original_day_until_ceremony)
        {
            Globals.languageTable.SetText(assist_welcome_words, "we_miss_ceremony_and_girl_wait_for_money", null);
        }else if(Globals.self.date.Month > original_month)
        {
            Globals.languageTable.SetText(assist_welcome_words, "girls_wait_for_money", null);
        }
        else if (Globals.office_scene.get_days_to_ceremony() > original_day_until_ceremony)
        {
            Globals.languageTable.SetText(assist_welcome_words, "we_miss_ceremony", null);
        }
        else
        {
            Globals.languageTable.SetText(assist_welcome_words, "company_need_you", null);
        }
    }

    int get_jeil_duration_by_jeil_times()
    {
        // Durations by past jail count: 0 or 1 gives 1 day, 2 gives 3, 3 gives 5, 4 gives 7, 5
        // gives 9, 6 gives 12, and 7 or more gives 15.
        int jail_times = Globals.self.boss_data.jail_times;
        if (jail_times <= 1)
        {
            return 1;
        }
        else if (jail_times <= 2)
        {
            return 3;
        }
        else if (jail_times <= 3)
        {
            return 5;
        }
        else if (jail_times <= 4)
        {
            return 7;
        }
        else if (jail_times <= 5)
        {
            return 9; 
        }
        else if (jail_times <= 6)
        {
            return 12;
        }
        else
        {
            return 15;
        }
    }

    public void assist_welcome_confirm()
    {
        Globals.office_scene.PauseTime(false);
        Globals.office_scene.top_label.SetActive(true); 
        // The count is raised only after the whole sequence, which is why init_UI sees the old
        // value.
        Globals.self.boss_data.jail_times = Globals.self.boss_data.jail_times + 1; 
        small_common_wnd.Close();
    }



    float get_jail_cost()
    {
        float fans_count = Globals.self.GetFansCount();
        // The cost is the fan count varied by up to 10% either way, then rounded down to a
        // multiple of 100. Example: 2345 fans at a factor of 1.0 give 2300. A result under 100
        // becomes 0.
        float jail_cost = fans_count * UnityEngine.Random.Range(0.9f, 1.1f); //add some randomness
        jail_cost = jail_cost - jail_cost % 100;
        return jail_cost; 
    }


}
