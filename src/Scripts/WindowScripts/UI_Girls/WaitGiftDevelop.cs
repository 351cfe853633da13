/*
 * Lets the player fund development of a gift, shows a countdown and finishes the gift when it
 * ends. develop_confirm charges the gift's cost, copies develop_duration into develop_time_last,
 * stores develop_complete as the gift's callback and registers the gift as developing; FixedUpdate
 * mirrors develop_time_last into the label. develop_complete finalizes the gift, refreshes the
 * gifts window, saves and may attach a target-achieved dialog to closing.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class WaitGiftDevelop : CommonWindowUI
{
    public GiftData gift_ref;

    public BigCommonWnd big_common_wnd;
    public MultiLanguageUIText title;
    public MultiLanguageUIText gift_name;
    public MultiLanguageUIText main_words;
    public Image gift_icon;
    public MultiLanguageUIText developing_last_time;
    public Image developing_time_icon;
    public GiftsUI gifts_wnd;
    
    public override void init_UI()
    {
        base.init_UI();
        developing_last_time.gameObject.SetActive(false);
        developing_time_icon.gameObject.SetActive(false);
        big_common_wnd.close_btn.gameObject.SetActive(true);
        main_words.text = string.Empty;
        gift_icon.sprite = gift_ref.icon;
        Globals.languageTable.SetText(gift_name, gift_ref.name);
        Globals.languageTable.SetText(big_common_wnd.confirm_text, "name_ok");

        Globals.languageTable.SetText(title, "develop_gift");
        Globals.languageTable.SetText(main_words, "sure_to_develop_gift");

        big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
        // The listener calls develop_confirm on the instance held by the big window's
        // wait_gift_develop_UI, not necessarily on this object.
        big_common_wnd.confirm_btn.onClick.AddListener(() => { big_common_wnd.wait_gift_develop_UI.develop_confirm(); });

        big_common_wnd.portrait_static.sprite = Resources.Load<Sprite>("UI/Secretary");
        big_common_wnd.allow_esc_close = true;
    }

    public void develop_confirm()
    {
        // The clock resumes before the cash check, so it resumes even when ChangeCash returns
        // false.
        Globals.office_scene.PauseTime(false);

        if (Globals.office_scene.ChangeCash(-gift_ref.Cost, big_common_wnd.confirm_btn))
        {
            Globals.office_scene.ChangeEX(BossExIncreaseDatas.gift_develop, big_common_wnd.confirm_btn.transform.position + new Vector3(0, 60, 0));

            wait_time_begin();

            Globals.languageTable.SetText(main_words, "wait_for_develop_gift");
            // The countdown lives on the gift data, and develop_complete is stored there as a
            // closure over this window and gift_ref.
            gift_ref.develop_time_last = gift_ref.develop_duration;
            gift_ref.gift_develop_over_function = () => { develop_complete(gift_ref); };
            Globals.self.AddDevlopingGift(gift_ref);
            developing_last_time.gameObject.SetActive(true);
            developing_time_icon.gameObject.SetActive(true);
            update_time_count_ui();

            big_common_wnd.confirm_btn.gameObject.SetActive(false);
            // Escape and close stay disabled until develop_complete turns them back on.
            big_common_wnd.allow_esc_close = false;
            big_common_wnd.close_btn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Refreshes the label only while time remains; at zero it stops and develop_complete hides it.
    /// </summary>
    public void FixedUpdate()
    {
        if (gift_ref.develop_time_last > 0)
        {
            update_time_count_ui();
        }
    }

    public void update_time_count_ui()
    {
        developing_last_time.text = Globals.GetTimeLastStr(gift_ref.develop_time_last);
    }

    private void develop_complete(GiftData gift_data)
    {
        Globals.office_scene.PauseTime(true);
        big_common_wnd.confirm_btn.gameObject.SetActive(true);
        big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
        big_common_wnd.confirm_btn.onClick.AddListener(() => { big_common_wnd.Confirm(); });
        big_common_wnd.allow_esc_close = true;
        big_common_wnd.close_btn.gameObject.SetActive(true);
        gift_ref.DevComplete();
        Globals.languageTable.SetText(main_words, "develop_gift_complete");
        Globals.languageTable.SetText(big_common_wnd.confirm_text, "ok");
        developing_last_time.gameObject.SetActive(false);
        developing_time_icon.gameObject.SetActive(false);
        gifts_wnd.UpdateUI();
        Globals.self.save_to_file();

        // The target text is built from the develop_a_gift key and the target count, and must
        // equal an entry in Globals.self.targets for the dialog to be attached.
        string gift_target_string = MultiLanguageTable.GetText("develop_a_gift", Globals.basic_gifts_develop_target.ToString());
        if (Globals.self.targets.Contains(gift_target_string))
        {
            // Both closing and confirming show the target-achieved dialog.
            big_common_wnd.close_function = () =>
            {
                Globals.office_scene.achieve_target_dialog(gift_target_string);
            };
            big_common_wnd.confirm_function = () =>
            {
                Globals.office_scene.achieve_target_dialog(gift_target_string);
            };
        }

        // Paired with wait_time_begin in develop_confirm.
        wait_time_over();
    }
}
