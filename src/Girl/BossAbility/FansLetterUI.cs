/*
 * Runs the window in which one of the player's girls receives a fan letter. Opening it pauses
 * office time, picks the letter, fills in the header and the return-gift button, and adds one line
 * widget per letter line with rising timestamps. The player then pays the gift back or ignores the
 * fan; both resume time and close the window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FansLetterUI : CommonWindowUI {

    public SmallCommonWnd small_common_wnd;

    public BossAbilityData ability_data_ref;

    public GirlData girl_data_ref;

    public MultiLanguageUIText girl_get_letter_text;

    public MultiLanguageUIText return_money_btn_text;

    public Button return_money_btn;

    public FansLetter fans_letter;

    public FansWordUI fans_word_ui_prefab;

    public LayoutGroup fans_word_ui_layout;

    public override void init_UI() {
        base.init_UI();
        Globals.office_scene.PauseTime(true);

        small_common_wnd.title.gameObject.SetActive(false);
        small_common_wnd.close_btn.gameObject.SetActive(false);
        small_common_wnd.panel_base.GetComponent<Image>().enabled = false;
        small_common_wnd.assist.SetActive(false);
        small_common_wnd.allow_esc_close = false;
        // The girl is chosen before the texts below use her stage name, and init_fans_letter must
        // run before the button text reads fans_money_used.
        girl_data_ref = Globals.self.GetOneOfBeautifulGirls();

        init_fans_letter();

        Globals.languageTable.SetText(girl_get_letter_text, "girl_get_letter", girl_data_ref.stage_name);
        Globals.languageTable.SetText(return_money_btn_text, "return_gift", fans_letter.fans_money_used.ToString());
        init_fans_words();
    }

    void init_fans_letter() {
        // rate is 0 to 99. When every special-letter condition holds, 0 to 39 gives a special
        // letter and 40 to 44 a rich one; when any condition fails, all of 0 to 44 is rich. The
        // cash condition is 50 * 8000 = 400000.
        int rate = Random.Range(0, 100);
        if (Globals.self.fans_special_letter_prefab_list.Count > 0 && rate < 40 && Globals.self.boss_data.PUA.can_get_special_fans_letter()
            && Globals.self.platform_signed != null && Globals.self.cash_increase_during_month_max >= 50 * 8000) {
            GameEndingData.super_fans_count++;
            GameEndingData.special_fans_count++;
            var tmp = Globals.get_random_special_fans_letter();
            // The template is copied, its type name is recorded, and it is removed from
            // fans_special_letter_prefab_list.
            fans_letter = new FansLetter(tmp);
            Globals.self.special_fans_type_was_happened_list.Add(tmp.fans_type.ToString());
            Globals.self.fans_special_letter_prefab_list.Remove(tmp);
        }
        else if (rate < 45) {
            GameEndingData.super_fans_count++;
            GameEndingData.rich_fans_count++;
            fans_letter = new FansLetter(FansLetter.FansType.rich);
        }
        else {
            fans_letter = new FansLetter(FansLetter.FansType.normal);
        }
    }

    void init_fans_words() {
        var word_timestamps = create_timestamp_by_letter_words(fans_letter.letter_words);

        for (int i = 0; i < fans_letter.letter_words.Count; i++) {
            var obj = GameObject.Instantiate(fans_word_ui_prefab.gameObject) as GameObject;
            obj.transform.SetParent(fans_word_ui_layout.transform);
            obj.transform.localScale = Vector3.one;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localPosition = Vector3.zero;
            obj.SetActive(true);

            // Timestamps were built from the same word list, so index i matches letter line i.
            obj.GetComponent<FansWordUI>().fans_name.text = MultiLanguageTable.GetText("letter_come_from", fans_letter.fans_name, word_timestamps[i]);
            obj.GetComponent<FansWordUI>().fans_words.text = Globals.make_fans_letter_word_by_insert_line_break(fans_letter.letter_words[i],28);
        }
    }

    public void return_gift() {
        if (Globals.self.cash_amount >= fans_letter.fans_money_used) {
            // Only rich and special fans are counted; paying back a normal fan is not.
            Globals.office_scene.ChangeCash(-fans_letter.fans_money_used, return_money_btn, true);
            if (fans_letter.fans_type != FansLetter.FansType.normal) {
                GameEndingData.return_money_to_special_and_rich_fans_times++;
            }
            Globals.office_scene.PauseTime(false);
            small_common_wnd.Close();
        }
        else {
            
            // Without enough cash the window stays open and time stays paused.
            Globals.tipDisplay.Msg("donot_have_enough_money", 0.1f, return_money_btn.transform);
        }
    }

    public void ignore_fans() {
        // Only special types produce news, and this replaces any news data already held.
        if (fans_letter.fans_type != FansLetter.FansType.normal && fans_letter.fans_type != FansLetter.FansType.rich) {
            Globals.self.current_special_fans_news_data = new SpecialFansNewsData(girl_data_ref, fans_letter);
        }


        Globals.office_scene.PauseTime(false);
        small_common_wnd.Close();
    }

    public List<string> create_timestamp_by_letter_words(List<string> letter_words) {
        var word_timestamps = new List<string>();
        // Starts one hour before the game hour, with random minutes and seconds up to 60, and each
        // line adds 1 to 59 seconds. For example, hour 10, minute 59, second 50 plus 15 seconds
        // gives 9:59:65, which normalizes to 10:00:05.
        int hour = Globals.self.date.Hour - 1;
        int minute = Random.Range(0, 61);
        int second = Random.Range(0, 61);

        for (int i = 0; i < letter_words.Count; i++) {
            int tmp_hour = hour;
            int tmp_minute = minute;
            int tmp_second = second + Random.Range(1,60);
            check_timestamp(ref tmp_hour, ref tmp_minute, ref tmp_second);
            string timestamp = time_to_str(tmp_hour) + ":";
            timestamp += time_to_str(tmp_minute) + ":";
            timestamp += time_to_str(tmp_second);
            word_timestamps.Add(timestamp);
            hour = tmp_hour;
            minute = tmp_minute;
            second = tmp_second;
        }
        return word_timestamps;
    }

    void check_timestamp(ref int hour, ref int minute, ref int second) {
        // Carries seconds into minutes and minutes into hours, then wraps hours into 0 to 23, so
        // the -1 from a midnight game hour becomes 23.
        while (second >= 60) {
            second -= 60;
            minute += 1;
        }

        while (minute >= 60) {
            minute -= 60;
            hour += 1;
        }

        while (hour >= 24) {
            hour -= 24;
        }

        while (hour < 0) {
            hour += 24;
        }
    }

    string time_to_str(int time) {
        // Pads the value to two digits; for example, 7 becomes 07.
        if (time >= 10) {
            return time.ToString();
        }
        else {
            return "0" + time.ToString();
        }
    }

}
