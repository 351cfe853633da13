/*
 * Runs the shoe-change window for one girl. init_UI fills it from shoes_data and girl_ref. confirm
 * either applies the change at once for no shoes, or charges train_cost and starts a timed wait.
 * wait_over applies the shoes and restores the window. The wait uses the girl's own training
 * state: training_last_time, wait_train_function and registration through
 * Globals.self.add_training_girl. FixedUpdate refreshes the countdown while that time is positive.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class WaitForShoes : CommonWindowUI
{
    public Girl girl_ref;

    public ShoesData shoes_data;
    public BigCommonWnd big_common_wnd;
    public MultiLanguageUIText girl_words;
    public MultiLanguageUIText title;
    public MultiLanguageUIText option_name;
    public MultiLanguageUIText training_text;
    public MultiLanguageUIText desc;
    public Image icon;
    public MultiLanguageUIText last_time;
    public Image time_icon;

    /// <summary>
    /// shoes_data and girl_ref must be set before this runs.
    /// </summary>
    public override void init_UI()
    {
        base.init_UI();
        Globals.languageTable.SetText(title, "change_shoes");
        training_text.text = string.Empty;
        option_name.gameObject.SetActive(true);

        // Choosing no shoes uses different girl lines and a different confirm label, and in
        // confirm it costs nothing.
        if (shoes_data.style == ShoesData.ShoesStyle.none_shoes)
        {
            Globals.languageTable.SetText(girl_words, "girl_change_shoes_words_none_shoes");
            Globals.languageTable.SetText(big_common_wnd.confirm_text, "believe_me");
        }
        else
        {
            Globals.languageTable.SetText(girl_words, "girl_change_shoes_words");
            Globals.languageTable.SetText(big_common_wnd.confirm_text, "you_deserve_it");
        }

        icon.sprite = shoes_data.icon;

        Globals.languageTable.SetText(desc, shoes_data.style.ToString() + "_desc");
        Globals.languageTable.SetText(option_name, shoes_data.style.ToString());

        big_common_wnd.portrait_static.sprite = girl_ref.girl_data.portrait_static;

        last_time.gameObject.SetActive(false);
        time_icon.gameObject.SetActive(false);

        big_common_wnd.allow_esc_close = true;
        big_common_wnd.close_btn.gameObject.SetActive(true);

        // Clearing first keeps one confirm click from running confirm more than once.
        big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
        big_common_wnd.confirm_btn.onClick.AddListener(() => { confirm(); });
    }

    /// <summary>
    /// Time is unpaused before either path; wait_over pauses it again.
    /// </summary>
    public void confirm()
    {
        Globals.office_scene.PauseTime(false);

        desc.gameObject.SetActive(false);

        if (shoes_data.style == ShoesData.ShoesStyle.none_shoes)
        {
            wait_over(girl_ref.girl_data);
        }
        else
        {
            // The wait starts only if the payment succeeds; on failure nothing further happens
            // here.
            if (Globals.office_scene.ChangeCash(-shoes_data.train_cost, big_common_wnd.confirm_btn))
            {
                Globals.languageTable.SetText(training_text, "wait_for_new_shoes");
                wait_time_begin();

                Globals.office_scene.PlayGirlVoice(girl_ref, girl_ref.grateful_voices);

                // The countdown is stored on girl_data rather than on this window, and
                // wait_train_function is the stored callback that calls wait_over with this girl's
                // data.
                girl_ref.girl_data.training_last_time = girl_ref.girl_data.train_duration;
                girl_ref.girl_data.wait_train_function = () =>
                {
                    wait_over(girl_ref.girl_data);
                };
                Globals.self.add_training_girl(girl_ref.girl_data);
                last_time.gameObject.SetActive(true);
                time_icon.gameObject.SetActive(true);
                option_name.gameObject.SetActive(false);

                // Shows the full duration at once instead of waiting for the next FixedUpdate.
                update_time_count_ui();

                // Confirm, Esc and the close button are all disabled during the wait, so the
                // window stays open until wait_over turns them back on.
                big_common_wnd.confirm_btn.gameObject.SetActive(false);
                big_common_wnd.allow_esc_close = false;
                big_common_wnd.close_btn.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Polls each physics step, and stops updating the label once the remaining time reaches zero
    /// or below.
    /// </summary>
    public void FixedUpdate()
    {
        if (girl_ref.girl_data.training_last_time > 0)
        {
            update_time_count_ui();
        }
    }

    public void update_time_count_ui()
    {
        last_time.text = Globals.GetTimeLastStr(girl_ref.girl_data.training_last_time);
    }

    /// <summary>
    /// Called directly for no shoes, or through wait_train_function after a paid wait.
    /// </summary>
    void wait_over(GirlData girl_data)
    {
        Globals.office_scene.PauseTime(true);
        big_common_wnd.confirm_btn.gameObject.SetActive(true);

        // Confirm now calls big_common_wnd.Confirm instead of confirm, so a second click does not
        // charge again.
        big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
        big_common_wnd.confirm_btn.onClick.AddListener(() => { big_common_wnd.Confirm(); });

        big_common_wnd.allow_esc_close = true;
        big_common_wnd.close_btn.gameObject.SetActive(true);

        // The girl's current shoes are set before the train panel and facility icons refresh, so
        // both show the new style.
        girl_data.shoes_datas.set_current(shoes_data.style);
        Globals.office_scene.train.UpdateUI();
        Globals.office_scene.girl_info.update_facility_icons();

        if (shoes_data.style == ShoesData.ShoesStyle.none_shoes)
        {
            Globals.languageTable.SetText(girl_words, "change_to_none_shoes");
            // Height is shown with no decimals.
            Globals.languageTable.SetText(training_text, "height_has_not_up_in_tooltip", new string[]{girl_data.attractive_ability_data.look_data.height.ToString("F0")});
        }
        else
        {
            Globals.languageTable.SetText(girl_words, "new_shoes_arrived");
            Globals.languageTable.SetText(training_text, "height_effect_by_shoes", new string[]{shoes_data.height_add.ToString(), girl_data.attractive_ability_data.look_data.height.ToString("F0")});
        }

        Globals.languageTable.SetText(big_common_wnd.confirm_text, "you_are_our_fortune");

        last_time.gameObject.SetActive(false);
        time_icon.gameObject.SetActive(false);
        option_name.gameObject.SetActive(true);
        desc.gameObject.SetActive(true);

        // Saves after the shoes are set and the texts are updated.
        Globals.self.save_to_file();

        wait_time_over();
    }
}
