/*
 * Plays the end-of-game summary: a headline, middle messages about losses and awards, a scrolling
 * list of result lines from GameEndingData, then close and copy buttons. On first viewing, Open
 * pauses time and locks scrolling and Esc. It records a "win" analytics event and runs an
 * assistant typewriter whose finish calls begin_ending, which schedules every step on a timeline.
 * Later openings show everything at once with zero-length fades. All shown text is also collected
 * in clipboard_string for the copy button, and ScrollBarValueChangeTo animates the scrollbar.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Rewired;

public class GameEndingWindow : Window
{
    public TypeWriterText assist_word_text;
    public GameObject assist_word_obj;
    public GameObject dark_panel;
    public MultiLanguageUIText middle_text;
    public MultiLanguageUIText top_text;
    public Scrollbar scorll_bar;
    public GameObject item_layout;
    public GameObject game_ending_data_item_prefab;
    public GameObject blank_prefab;

    public Button close_btn;
    public Button copy_btn;
    public GameObject btn_group;

    /// <summary>
    /// These are durations in seconds for each kind of step, and with the counters below they form
    /// the schedule. A step's delay is show_mid_duration × show_mid_times + fade_duration ×
    /// fade_times + show_item_duration × show_item_times, and each step raises its counter after it
    /// is scheduled.
    /// </summary>
    float fade_duration;
    float show_mid_duration;
    float show_item_duration;

    int fade_times;
    int show_mid_times;
    int show_item_times;

    /// <summary>
    /// Objects instantiated into item_layout; Close destroys them so a reopened window does not
    /// repeat rows.
    /// </summary>
    List<GameObject> temp_obj_list = new List<GameObject>();

    string clipboard_string = string.Empty;

    public override void Open()
    {
        base.Open();
        clipboard_string = string.Empty;
        fade_duration = 1f;
        show_mid_duration = 1.5f;
        show_item_duration = 1.5f;
        fade_times = 0;
        show_mid_times = 0;
        show_item_times = 0;        
        Globals.office_scene.TimeSpeedRecoverToInit();
        Globals.office_scene.PauseTime(true);
        Globals.languageTable.SetText(top_text, "during_hard_work", new string[] { Globals.get_game_days() });
        GameEndingData.update_items();
        if(!Globals.self.has_seen_game_ending)
        {
            scorll_bar.value = 1f;
            scorll_bar.transform.parent.GetComponent<ScrollRect>().enabled = false;
            allow_esc_close = false;
            show_assist_word();
            string event_name = "win";
            Dictionary<string, object> event_data = new Dictionary<string, object>();
            event_data.Add("lose_times", GameEndingData.loser_times);
            event_data.Add("game_date", Globals.self.date.ToString("yyyy-MM-dd"));
            CountlyMethods.RecordEvent(event_name, event_data);
        }
        else
        {
            Globals.office_scene.top_label.SetActive(false);
            Globals.office_scene.mainCanvas.gameObject.SetActive(false);
            allow_esc_close = true;
            scorll_bar.value = 1f;
            GetComponent<AlphaFadeUI>().FadeFromZeroToOne(0f);
            dark_panel.GetComponent<AlphaFadeUI>().FadeFromZeroTo(150f / 255f, 0f);
            top_text.GetComponent<AlphaFadeUI>().FadeFromZeroToOne(0f);
            show_ending_datas();
            add_close_btn();
        }
    }

    public void show_assist_word()
    {
        assist_word_obj.SetActive(true);
        assist_word_text.Begin();
        assist_word_text.lines_over_action = () => begin_ending();   
    }

    public void begin_ending()
    {
        assist_word_obj.SetActive(false);
        Globals.office_scene.top_label.SetActive(false);
        Globals.office_scene.mainCanvas.gameObject.SetActive(false);
        show_panel();
        // For example, after show_panel fade_times is 1. The first middle word therefore appears
        // and fades in at 1 s, fades out at 1.5×1 + 1×2 = 3.5 s, and leaves fade_times at 3.
        if (GameEndingData.loser_times > 0)
            show_middle_word("lose_times_to_win", new string[] { GameEndingData.loser_times.ToString() });
        else
            show_middle_word("no_lose_to_win", new string[] { });
        show_middle_word("company_get_three_awards", new string[]{Globals.self.company_name});
        fade_word(top_text.gameObject, true);
        clipboard_string += top_text.text + "\n";
        // Adds one 1.5 s item slot after the headline's fade to the schedule.
        show_item_times++;
        // Reads the counters before the rows add to them. With two middle words it sees
        // show_mid_times 2, fade_times 6 and show_item_times 1, so final_time is 1.5×2 + 1×(6+4) +
        // 1.5×(1+4) = 20.5 s.
        begin_scroll_change();
        show_ending_datas();
        add_close_btn();
    }

    void show_panel()
    {
        GetComponent<AlphaFadeUI>().FadeFromZeroToOne(fade_duration);
        dark_panel.GetComponent<AlphaFadeUI>().FadeFromZeroTo(150f / 255f, fade_duration);
        fade_times++;
    }

    void show_ending_datas()
    {
        foreach (var item in GameEndingData.items)
        {
            show_ending_data(item);
        }
    }

    void fade_word(GameObject word, bool is_from_zero)
    {
        float duration = show_mid_duration * show_mid_times + fade_duration * fade_times + show_item_duration * show_item_times;

        if (is_from_zero)
        {
            SleepThenCallFunction(duration, () => word.GetComponent<AlphaFadeUI>().FadeFromZeroToOne(fade_duration), true);
        }
        else
        {
            SleepThenCallFunction(duration, () => word.GetComponent<AlphaFadeUI>().FadeFromOneToZero(fade_duration), true);
        }

        fade_times++;
    }

    void show_middle_word(string middle_word_key, string[] variable)
    {
        float duration = show_mid_duration * show_mid_times + fade_duration * fade_times + show_item_duration * show_item_times;
        clipboard_string += MultiLanguageTable.GetText(middle_word_key, variable) + "\n";
        SleepThenCallFunction(duration, () => Globals.languageTable.SetText(middle_text, middle_word_key, variable), true);
        fade_word(middle_text.gameObject, true);
        show_mid_times++;
        fade_word(middle_text.gameObject, false);
    }

    void show_ending_data(GameEndingData.GameEndingDataItem item)
    {
        GameObject data_item = GameObject.Instantiate(game_ending_data_item_prefab.gameObject);
        data_item.transform.SetParent(item_layout.transform);
        data_item.transform.localScale = Vector3.one;
        data_item.transform.localRotation = Quaternion.identity;
        data_item.transform.localPosition = Vector3.zero;
        data_item.SetActive(true);

        temp_obj_list.Add(data_item);

        Globals.languageTable.SetText(data_item.GetComponent<MultiLanguageUIText>(), item.mult_language_key, item.data);
        var source_str = MultiLanguageTable.GetText(item.mult_language_key, item.data);
        clipboard_string += source_str + "\n";

        // On first viewing, each row is queued one fade plus one item slot (2.5 s) after the
        // previous one; otherwise it appears at once.
        if (!Globals.self.has_seen_game_ending)
        {
            fade_word(data_item, true);
            show_item_times++;
        }
        else
        {
            data_item.GetComponent<AlphaFadeUI>().FadeFromZeroToOne(0f);
        }        
    }

    void begin_scroll_change()
    {
        int middle_word_count = 4;
        float final_time = show_mid_duration * show_mid_times + fade_duration * (fade_times + middle_word_count) + show_item_duration * (show_item_times + middle_word_count);
        // The scroll lasts final_time plus 2.5 s per row beyond 13. For example, 20 rows with
        // final_time 20.5 give 20.5 + 7 + 10.5 = 38 s, and fewer than 13 rows shorten it.
        float duraiton = final_time + fade_duration * (GameEndingData.items.Count - 9 - middle_word_count) + show_item_duration * (GameEndingData.items.Count - 9 - middle_word_count);
        // Waits until final_time, jumps the bar to the top (value 1), then slides it to the bottom
        // (value 0). All three steps ignore time scale, since office time is paused.
        AddAction(
            new Sequence(
                new SleepFor(final_time, true),
                new ScrollBarValueChangeTo(scorll_bar, 1f, 0f, true),
                new ScrollBarValueChangeTo(scorll_bar, 0f, duraiton, true)
                ));
    }

    void add_blank()
    {
        GameObject blank = GameObject.Instantiate(blank_prefab.gameObject);

        blank.transform.SetParent(item_layout.transform);
        blank.transform.localScale = Vector3.one;
        blank.transform.localRotation = Quaternion.identity;
        blank.transform.localPosition = Vector3.zero;
        blank.SetActive(true);
        temp_obj_list.Add(blank);
    }

    void add_close_btn()
    {
        // The layout ends up as data rows, two blanks, the button group (moved last at this
        // point), then two more blanks.
        add_blank();
        add_blank();
        btn_group.transform.SetAsLastSibling();
        if(!Globals.self.has_seen_game_ending)
        {
            float duration = show_mid_duration * show_mid_times + fade_duration * fade_times + show_item_duration * show_item_times;
            SleepThenCallFunction(duration, () =>
            {
                // has_seen_game_ending is set only when the buttons appear at the end of the
                // timeline, so every later opening takes the instant path.
                Globals.self.has_seen_game_ending = true;
                btn_group.SetActive(true);
                btn_group.GetComponent<AlphaFadeUI>().FadeFromZeroToOne(fade_duration);
            }, true);
        }
        else
        {
            btn_group.SetActive(true);
            btn_group.GetComponent<AlphaFadeUI>().FadeFromZeroToOne(0f);
        }
        add_blank();
        add_blank();
    }

    void destroy_items()
    {
        foreach (var item in temp_obj_list)
        {
            Destroy(item);
        }
        temp_obj_list.Clear();
    }

    public override void Close()
    {
        base.Close();
        // Removes rows and blanks before resuming time and restoring the HUD that Open or
        // begin_ending hid.
        destroy_items();
        Globals.office_scene.PauseTime(false);
        Globals.office_scene.top_label.SetActive(true);
        Globals.office_scene.mainCanvas.gameObject.SetActive(true);
    }

    public void click_to_copy()
    {
        copy_to_clipboard(clipboard_string);
    }

    public void copy_to_clipboard(string input)
    {
        // Appends a localized title line to the collected text before writing it to the system
        // clipboard.
        string output = input + MultiLanguageTable.GetText("camgirl_title_in_game_ending_clipboard_string", null);
        GUIUtility.systemCopyBuffer = output;
        Globals.tipDisplay.Msg("copy_success", 0.25f, null);
    }
}

/// <summary>
/// Action that moves a Scrollbar's value linearly from its value at Init to a target over a
/// duration.
/// </summary>
public class ScrollBarValueChangeTo : Cocos2dAction
{
    private float _duration;

    private float _start_time;

    private float _start;

    private float _end;

    private Scrollbar _scroll_bar;

    private bool _isUI;

    private bool _local = true;

    public ScrollBarValueChangeTo(Scrollbar scroll_bar, float to, float duration = 2f, bool ignore_time_scale = false)
	{
        _scroll_bar = scroll_bar;
        _end = to;
		_duration = duration;
        _ignore_time_scale = ignore_time_scale;
	}

	public override void Init()
	{
        // The start value is read at Init, not at construction, so in a Sequence the second change
        // starts from wherever the first left the bar.
        _start_time = _ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start;
        _start = _scroll_bar.value;
        initialized = true;
	}

    public override void Update()
    {
        if (!completed)
        {
            float value = 0f;
            // Mathf.Lerp clamps t to 0..1, so once the duration has passed the value stays at
            // _end. That satisfies the Approximately check and ends the action.
            value = Mathf.Lerp(_start, _end, ((_ignore_time_scale ? Time.realtimeSinceStartup : Globals.in_game_time_since_start) - _start_time) / _duration);
            // Re-enables the bar and its ScrollRect every frame, undoing the lock Open set on
            // first viewing.
            _scroll_bar.gameObject.SetActive(true);
            _scroll_bar.transform.parent.GetComponent<ScrollRect>().enabled = true;
            _scroll_bar.value = value;
            if (Mathf.Approximately(value, _end))
            {
                EndAction();
            }
        }
    }
}
