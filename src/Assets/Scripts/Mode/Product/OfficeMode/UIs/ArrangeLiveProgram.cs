/*
 * Lets the player pick a live program, a voice and a clothes style for the office scene's chosen
 * girl, shows the expected result of each option from past arrangements, and commits the choice.
 * Open pauses scene time, loads the girl's portrait and syncs the three ChooseLists.
 * decide_program slides in the voice and cloth panel with fades and moves, and redecide_program
 * reverses that. decided writes the three choices into the girl's data and opens a prediction
 * dialog whose callbacks lead to wait_report_lines_over, which may queue the girl for a report
 * before closing the window. A pie chart shows the traffic ratio of each persona on the signed
 * platform.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using ChartAndGraph;

public class ArrangeLiveProgram : Window
{
    public GirlInfo girl_info_wnd;
    public MultiLanguageUIText name_text;
    public Button close_btn;
    public ChooseList live_programs_list;
    public ChooseList voice_list;
    public ChooseList clothes_list;
    public BigCommonWnd girl_respond_wnd_common;
    public GameObject please_wait_report;
    public TypeWriterText wait_report_text;
    /// <summary>
    /// Read in decided: when true, the chosen girl is removed from the player's wait-for-report
    /// list before the new arrangement is applied.
    /// </summary>
    public bool want_to_change_arrange_when_waiting_report;
    public GameObject panel_left;
    public GameObject panel_right;
    public GameObject dark_panel;
    public GameObject panel_voice_and_cloth;
    public GameObject programs_scroll_view;
    public Button decide_program_btn;
    public Button redecide_program_btn;
    public Button all_decided_btn;
    public ScrollRect program_scroll_rect;
    public Button train_btn;
    public GirlLiveOptionUI current_program_option_UI;
    public GameObject choosed_program_position_obj;
    public GameObject panel_voice_and_cloth_position_obj;
    /// <summary>
    /// Shared sprite and colour source for any option whose result is not yet known from history.
    /// </summary>
    public Image dont_know_mark_prefab;
    /// <summary>
    /// Indexed by trend value minus one in update_program_options_trend_icon.
    /// </summary>
    public Image[] trend_mark_prefab;
    /// <summary>
    /// Indexed by Match value plus one in update_voice_and_cloth_options_result_icon.
    /// </summary>
    public Image[] match_result_mark_prefab;
    public MultiLanguageUIText platform_need;
    public GameObject color_label_root;
    public MultiLanguageUIText pupils_color_label;
    public MultiLanguageUIText juniors_color_label;
    public MultiLanguageUIText seniors_color_label;
    public MultiLanguageUIText colleges_color_label;
    public MultiLanguageUIText young_staff_color_label;
    public MultiLanguageUIText mid_ages_color_label;
    /// <summary>
    /// Tooltip data for the pie chart: update_platform_need sets its platform and pie_hovered sets
    /// the hovered persona name.
    /// </summary>
    public Platform.PlatformToolTipData pop_texts_data = new Platform.PlatformToolTipData();
    public CanvasPieChart pie_chart;
    public Button no_more_tip_btn;

    /// <summary>
    /// Filled in Awake with one label per persona type. need_color_label indexes it directly, so a
    /// persona type missing here throws KeyNotFoundException.
    /// </summary>
    private Dictionary<PersonaType, MultiLanguageUIText> color_label_dictionary = new Dictionary<PersonaType, MultiLanguageUIText>();
    /// <summary>
    /// Static, so it is shared by every instance and survives scene reloads; only the first Open in
    /// the process runs the hide-and-show step.
    /// </summary>
    private static bool first_open = true;


    public override void Awake()
    {
        base.Awake();
        // Runs when the typewriter text finishes. It brings back the assistant that wait_report
        // hid, then completes the arrangement flow.
        wait_report_text.lines_over_action = () =>
        {
            assistant.SetActive(true);
            wait_report_lines_over();
        };

        // Resting state with only the decide button usable and the right panel hidden;
        // close_right_panel restores the same state.
        decide_program_btn.interactable = true;
        redecide_program_btn.interactable = false;
        all_decided_btn.interactable = false;
        panel_left.SetActive(true);
        panel_right.SetActive(false);
        // Dictionary.Add throws on a duplicate key, so these six registrations assume Awake runs
        // once per instance.
        color_label_dictionary.Add(PersonaType.pupils, pupils_color_label);
        color_label_dictionary.Add(PersonaType.juniors, juniors_color_label);
        color_label_dictionary.Add(PersonaType.seniors, seniors_color_label);
        color_label_dictionary.Add(PersonaType.college_students, colleges_color_label);
        color_label_dictionary.Add(PersonaType.young_staff, young_staff_color_label);
        color_label_dictionary.Add(PersonaType.mid_ages, mid_ages_color_label);
    }

    public override void Open()
    {
        base.Open();
        // Scene time stays paused while the window is open; Close resumes it.
        Globals.office_scene.PauseTime(true);
        // Advances the tutorial past this step right away, and the next assist is shown after a 1
        // second delay on the scene's timer.
        if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.arrange_program_player_move)
        {
            Globals.self.assist_idx += 1;
            Globals.office_scene.SleepThenCallFunction(1, () =>
            {
                Globals.office_scene.NextAssist();
            });
        }
        // Re-read on every Open so the window always reflects the girl currently selected in the
        // scene.
        girl_ref = Globals.office_scene.choosen_girl;
        portrait_skeleton_graphic.skeletonDataAsset = girl_ref.girl_data.portrait_skeleton;
        portrait_skeleton_graphic.Initialize(true);
        portrait_skeleton_graphic.gameObject.SetActive(true);
        // Stage name, then a newline, then the localized description with the girl's age passed as
        // its argument.
        name_text.text = girl_ref.girl_data.stage_name + "\n" + MultiLanguageTable.GetText(girl_ref.girl_data.description, new string[] { girl_ref.girl_data.age.ToString() });
        update_UI_when_open();
        // Only on the first Open in the process is the window deactivated and reactivated 0.1 s
        // later. This makes Unity run OnDisable and OnEnable again on its components.
        if (first_open)
        {

            first_open = false;
            gameObject.SetActive(false);
            Globals.office_scene.SleepThenCallFunction(0.1f, () =>
            {
                gameObject.SetActive(true);
            });
        }
    }
    /// <summary>
    /// Rebuilds the three lists from the girl's data and drops pending window actions. It then
    /// refreshes the panel's AlphaFadeUI graphics from its current children, so later fades cover
    /// the rebuilt entries.
    /// </summary>
    public void update_all_option_list()
    {
        live_programs_list.UpdateList(girl_ref, girl_ref.girl_data.live_programs);
        voice_list.UpdateList(girl_ref, girl_ref.girl_data.voices);
        clothes_list.UpdateList(girl_ref, girl_ref.girl_data.clothes);

        ClearAllActions();
        panel_voice_and_cloth.GetComponent<AlphaFadeUI>().graphics = panel_voice_and_cloth.GetComponentsInChildren<Graphic>();
    }
    /// <summary>
    /// Syncs the lists, header card and platform info. When the right panel is open, each list
    /// keeps its in-progress choice; otherwise each list is reset to the option the girl currently
    /// has committed.
    /// </summary>
    public void update_UI_when_open()
    {
        if (panel_right.gameObject.activeSelf)
        {
            // Each cast assumes the list holds the matching data type; a different type yields
            // null and the member access throws.
            live_programs_list.Choose(girl_ref.girl_data.live_programs, (live_programs_list.current_choose_option_data as LiveProgramData).program, live_programs_list.current_choose_option_data.option_ref);
            voice_list.Choose(girl_ref.girl_data.voices, (voice_list.current_choose_option_data as VoiceData).style, voice_list.current_choose_option_data.option_ref);
            clothes_list.Choose(girl_ref.girl_data.clothes, (clothes_list.current_choose_option_data as ClothStyleData).style, clothes_list.current_choose_option_data.option_ref);
        }
        else
        {
            live_programs_list.Choose(girl_ref.girl_data.live_programs, girl_ref.girl_data.live_programs.get_current_option_data().program, girl_ref.girl_data.live_programs.get_current_option_data().option_ref);
            voice_list.Choose(girl_ref.girl_data.voices, girl_ref.girl_data.voices.get_current_option_data().style, girl_ref.girl_data.voices.get_current_option_data().option_ref);
            clothes_list.Choose(girl_ref.girl_data.clothes, girl_ref.girl_data.clothes.get_current_option_data().style, girl_ref.girl_data.clothes.get_current_option_data().option_ref);
        }
        // Scrolling to the chosen entries is deferred 0.02 s on the window's timer instead of
        // running in this call.
        SleepThenCallFunction(0.02f, () =>
        {
            live_programs_list.show_choosed_option_in_scroll_view();
            voice_list.show_choosed_option_in_scroll_view();
            clothes_list.show_choosed_option_in_scroll_view();
        });
        // The header card mirrors the chosen program's icon and name label.
        current_program_option_UI.icon.sprite = live_programs_list.current_choose_option_data.icon;
        current_program_option_UI.name_label.text = live_programs_list.current_choose_option_data.option_ref.name_label.text;
        update_program_options_trend_icon();
        update_voice_and_cloth_options_result_icon();

        // With no signed platform, the chart and colour labels are hidden and only the
        // "no_platform_yet" text is shown.
        if (Globals.self.platform_signed == null)
        {
            Globals.languageTable.SetText(platform_need, "no_platform_yet");
            pie_chart.gameObject.SetActive(false);
            color_label_root.SetActive(false);
        }
        else
        {
            // The platform's localized name is passed as the argument of the "platform_signed"
            // text before the chart is rebuilt.
            Globals.languageTable.SetText(platform_need, "platform_signed", new string[] { MultiLanguageTable.GetText(Globals.self.platform_signed.name) });
            pie_chart.gameObject.SetActive(true);
            color_label_root.SetActive(true);
            update_platform_need();
        }
    }
    /// <summary>
    /// Does nothing if the right panel is already hidden. It snaps the panel back to the left
    /// panel's position instead of animating, re-enables the program list, and sets alphas directly
    /// so the next decide_program starts with only the decide button visible.
    /// </summary>
    public void close_right_panel()
    {
        if (panel_right.activeSelf)
        {
            panel_right.transform.position = panel_left.transform.position;
            set_program_options_active(live_programs_list, true);
            programs_scroll_view.SetActive(true);
            program_scroll_rect.enabled = true;
            decide_program_btn.interactable = true;
            panel_right.gameObject.SetActive(false);
            all_decided_btn.interactable = false;
            change_alpha(panel_right, 0);
            change_alpha(current_program_option_UI.gameObject, 0);
            change_alpha(all_decided_btn.gameObject, 0);
            change_alpha(redecide_program_btn.gameObject, 0);
            change_alpha(decide_program_btn.gameObject, 1);
        }
    }
    /// <summary>
    /// Sets alpha on every active Graphic under obj, including obj itself, and keeps RGB. Inactive
    /// children are skipped because GetComponentsInChildren is called without includeInactive.
    /// </summary>
    public void change_alpha(GameObject obj, float a)
    {
        foreach (Graphic g in obj.GetComponentsInChildren<Graphic>())
        {
            Color c = g.color;
            c.a = a;
            g.color = c;
        }
    }
    /// <summary>
    /// Moves from choosing a program to choosing voice and clothes. Buttons are disabled at once,
    /// animations are queued, and at 0.5 s, when the moves end, the program list is hidden and
    /// redecide and all-decided become usable.
    /// </summary>
    public void decide_program()
    {
        LiveProgramData.LiveProgram p = (live_programs_list.current_choose_option_data as LiveProgramData).program;
        // Programs eat and homework need a live table in the girl's room. Without one, a dialog
        // opens and the method returns before any UI state changes.
        if (!girl_ref.girl_data.room_data_ref.room_ref.find_live_table() && (p == LiveProgramData.LiveProgram.eat || p == LiveProgramData.LiveProgram.homework))
        {
            SmallCommonWnd.open_need_desk_dialog_wnd();
            return;
        }
        if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.choose_suitable_program_player_move)
        {
            Globals.self.assist_idx += 1;
            Globals.office_scene.SleepThenCallFunction(1, () =>
            {
                Globals.office_scene.NextAssist();
            });
        }
        // Voice and cloth result marks depend on the program, so they are recomputed for the one
        // just decided.
        update_voice_and_cloth_options_result_icon();
        decide_program_btn.interactable = false;
        panel_right.gameObject.SetActive(true);
        program_scroll_rect.enabled = false;
        // Clears queued window actions so fades left over from an earlier redecide do not run
        // against the new ones.
        ClearAllActions();
        var decide_btn_fade = decide_program_btn.gameObject.GetComponent<AlphaFadeUI>();
        AddAction(new FadeUI(decide_btn_fade, 1, 0, 0.5f));
        var redecide_btn_fade = redecide_program_btn.gameObject.GetComponent<AlphaFadeUI>();
        AddAction(new FadeUI(redecide_btn_fade, 0, 1, 0.5f));
        hide_program_option(live_programs_list);
        update_current_program_option();
        // A zero-duration fade shows the header card at once. update_current_program_option placed
        // it over the chosen list entry, and it then moves over 0.5 s to
        // choosed_program_position_obj.
        AddAction(new FadeUI(current_program_option_UI.alpha_fade_ui, 0, 1, 0));
        current_program_option_UI.ui_mover.originPosition = current_program_option_UI.transform.position;
        current_program_option_UI.ui_mover.to = choosed_program_position_obj.transform.position;
        current_program_option_UI.ui_mover.BeginMove(0.5f);

        var panel_voice_and_cloth_fade_ui = panel_voice_and_cloth.GetComponent<AlphaFadeUI>();
        // getGraphics refreshes the fade's graphic list before alpha is forced to 0, so entries
        // rebuilt since the last refresh are hidden too.
        panel_voice_and_cloth_fade_ui.getGraphics();
        var dark_panel_fade_ui = dark_panel.GetComponent<AlphaFadeUI>();

        panel_voice_and_cloth_fade_ui.UpdateAlpha(0);
        dark_panel_fade_ui.UpdateAlpha(0);
        dark_panel_fade_ui.FadeFromZero(0.5f);
        // The right panel records its current position as its origin, which lets
        // redecide_program's Goback return it there.
        panel_right.GetComponent<UIMover>().originPosition = panel_right.transform.position;
        panel_right.GetComponent<UIMover>().to = panel_voice_and_cloth_position_obj.transform.position;
        panel_right.GetComponent<UIMover>().BeginMove(0.5f);

        voice_list.show_choosed_option_in_scroll_view();
        clothes_list.show_choosed_option_in_scroll_view();

        // The voice and cloth panel fades in from 0.2 s to 0.4 s, while the right panel is still
        // sliding.
        SleepThenCallFunction(0.2f, () =>
        {
            AddAction(new FadeUI(panel_voice_and_cloth_fade_ui, 0f, 1f, 0.2f));
        });
        // Until this 0.5 s callback runs, redecide and all-decided stay disabled, so neither can
        // be pressed mid-transition.
        SleepThenCallFunction(0.5f, () =>
        {
            programs_scroll_view.gameObject.SetActive(false);
            set_program_options_active(live_programs_list, false);
            redecide_program_btn.interactable = true;
            all_decided_btn.interactable = true;
        });
    }
    /// <summary>
    /// Reverses decide_program. Fades run for 0.2 s, the program options are re-enabled and faded
    /// in at 0.23 s just after them, and at 0.5 s, when Goback ends, the right panel is hidden and
    /// decide is usable again.
    /// </summary>
    public void redecide_program()
    {
        redecide_program_btn.interactable = false;
        all_decided_btn.interactable = false;
        programs_scroll_view.gameObject.SetActive(true);
        ClearAllActions();
        var decide_btn_fade = decide_program_btn.gameObject.GetComponent<AlphaFadeUI>();
        AddAction(new FadeUI(decide_btn_fade, 0, 1, 0.5f));
        var redecide_btn_fade = redecide_program_btn.gameObject.GetComponent<AlphaFadeUI>();
        AddAction(new FadeUI(redecide_btn_fade, 1, 0, 0.2f));
        AddAction(new FadeUI(current_program_option_UI.alpha_fade_ui, 1, 0, 0.2f));
        var panel_voice_and_cloth_fade_ui = panel_voice_and_cloth.GetComponent<AlphaFadeUI>();
        var dark_panel_fade_ui = dark_panel.GetComponent<AlphaFadeUI>();
        panel_voice_and_cloth_fade_ui.FadeToZero(0.2f);
        dark_panel_fade_ui.FadeToZero(0.2f);
        panel_right.GetComponent<UIMover>().Goback(0.5f);
        SleepThenCallFunction(0.23f, () =>
        {
            program_scroll_rect.enabled = true;
            set_program_options_active(live_programs_list, true);
            show_all_program_options(live_programs_list);
        });
        SleepThenCallFunction(0.5f, () =>
        {
            panel_right.gameObject.SetActive(false);
            decide_program_btn.interactable = true;
        });
    }

    /// <summary>
    /// With no signed platform any program is accepted; otherwise the platform must accept the
    /// chosen program, or a tip dialog opens and nothing is decided.
    /// </summary>
    public void try_decide_program()
    {
        if (Globals.self.platform_signed == null || Globals.self.platform_signed.is_platform_need_program(live_programs_list.current_choose_option_data as LiveProgramData))
        {
            decide_program();
        }
        else
        {
            SmallCommonWnd.open_platform_need_tip_dialog();
        }
    }
    /// <summary>
    /// Commits the arrangement. It stops the current live action, writes the three choices into the
    /// girl's option lists, re-evaluates and refreshes traffic, restarts the live action, then
    /// opens the prediction dialog.
    /// </summary>
    public void decided()
    {
        // During the decide-arrange tutorial step, an arrangement identical to the committed one
        // in all three parts is rejected with a tip.
        if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.decide_arrange_player_move &&
            (live_programs_list.current_choose_option_data as LiveProgramData).program == girl_ref.girl_data.live_programs.get_current_option_data().program &&
            (voice_list.current_choose_option_data as VoiceData).style == girl_ref.girl_data.voices.get_current_option_data().style &&
            (clothes_list.current_choose_option_data as ClothStyleData).style == girl_ref.girl_data.clothes.get_current_option_data().style)
        {
            Globals.tipDisplay.Msg("need_different_arrange", 0.1f, all_decided_btn.transform);
            return;
        }
        if (want_to_change_arrange_when_waiting_report)
        {
            Globals.self.remove_girl_wait_for_report(Globals.office_scene.choosen_girl.girl_data);
        }
        // ESC close stays off until wait_report_lines_over turns it back on at the end of the
        // flow.
        allow_esc_close = false;
        girl_ref.StopLiveProgramAction();
        girl_ref.girl_data.live_programs.set_current((live_programs_list.current_choose_option_data as LiveProgramData).program);
        girl_ref.girl_data.voices.set_current((voice_list.current_choose_option_data as VoiceData).style);
        girl_ref.girl_data.clothes.set_current((clothes_list.current_choose_option_data as ClothStyleData).style);
        // Called after the three set_current calls, with a null result object and fixed arguments.
        girl_ref.girl_data.evaluate_arrange(null, VoiceData.VoiceStyle.none_voice, LiveProgramData.LiveProgram.talk, ClothStyleData.ClothStyleType.none_cloth_style);
        girl_ref.girl_data.traffic_data.update_data();
        girl_ref.LiveProgramAction();
        // True when this exact program, voice and cloth combination is already in history and the
        // program has been tried, or when the player has turned off these tips.
        bool predict_result = false;
        if ((PlayerInfo.ArrangeHistoryList.is_arrange_contained(girl_ref.girl_data.get_arrange((live_programs_list.current_choose_option_data as LiveProgramData).program, (voice_list.current_choose_option_data as VoiceData).style, (clothes_list.current_choose_option_data as ClothStyleData).style))
            && (live_programs_list.current_choose_option_data as LiveProgramData).is_tried)
            || Globals.no_more_tip_in_arrange)
        {
            predict_result = true;
        }
        // Both callbacks end in wait_report_lines_over: close_act runs it at once, and report_act
        // plays the waiting text first, which reaches it through lines_over_action.
        UnityEngine.Events.UnityAction close_act = () =>
        {
            wait_report_lines_over();
        };
        UnityEngine.Events.UnityAction report_act = () =>
        {
            wait_report();
        };
        BigCommonWnd.open_girl_predict_arrange_result_UI(predict_result, close_act, report_act);
    }
    /// <summary>
    /// Shows the waiting panel and starts the typewriter text. The close button stays disabled
    /// until wait_report_lines_over re-enables it.
    /// </summary>
    public void wait_report()
    {
        please_wait_report.SetActive(true);
        assistant.SetActive(false);
        wait_report_text.Begin();
        close_btn.interactable = false;
    }
    /// <summary>
    /// Finishes the flow: it may queue a report, then refreshes the girl info panel and closes.
    /// Close runs before close_right_panel, so time is unpaused and the window is hidden before its
    /// panels are reset.
    /// </summary>
    public void wait_report_lines_over()
    {
        close_btn.interactable = true;

        // A report wait is started only when the committed arrangement is missing from history or
        // its program is untried; otherwise the window just closes.
        if (!PlayerInfo.ArrangeHistoryList.is_arrange_contained(girl_ref.girl_data.generate_history())
            || !girl_ref.girl_data.live_programs.get_current_option_data().is_tried)
        {
            if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.decide_arrange_player_move)
            {
                Globals.self.assist_idx += 1;
                Globals.office_scene.SleepThenCallFunction(1, () =>
                {
                    Globals.office_scene.NextAssist();
                }, false);
                // 4.8 h is 17280 s and 72 h is 259200 s, each divided by game_reality_time_rate.
                // With a rate of 3600, for example, they become 4.8 and 72.
                girl_ref.girl_data.wait_for_report_last_time = 4.8f * 60 * 60 / Globals.game_reality_time_rate;
            }
            else
            {
                girl_ref.girl_data.wait_for_report_last_time = 72f * 60 * 60 / Globals.game_reality_time_rate;
            }

            // Hides the waiting panel and its continue button once the girl is queued.
            Globals.self.add_girl_wait_for_report(girl_ref.girl_data);
            please_wait_report.SetActive(false);
            wait_report_text.click_continue_btn.gameObject.SetActive(false);
        }
        Globals.office_scene.girl_info.UpdateUI();
        Close();
        close_right_panel();
        allow_esc_close = true;
        // The girl info panel is pointed at this girl before its report UI is updated.
        Globals.office_scene.girl_info.girl_ref = girl_ref;
        Globals.office_scene.girl_info.update_report_ui();
    }
    /// <summary>
    /// Sets the result text of the option just chosen. It returns until all three lists have a
    /// selection, then evaluates the full current triple into result. A program gets its trend
    /// text; a voice or cloth gets a first-try text if untried in history, or else its match text
    /// against the program.
    /// </summary>
    public void option_choosen<Style, Data>(GirlData.GirlLiveOptionList<Style, Data> option_list, Style option, GirlLiveOptionData current_option_data)
    {
        if (live_programs_list.current_choose_option_data == null || voice_list.current_choose_option_data == null || clothes_list.current_choose_option_data == null)
        {
            return;
        }
        // History entry holding the current program, voice and cloth, used by the tried checks
        // below.
        PlayerInfo.ArrangeHistory history = new PlayerInfo.ArrangeHistory();
        history.program = (live_programs_list.current_choose_option_data as LiveProgramData).program;
        history.voice = (voice_list.current_choose_option_data as VoiceData).style;
        history.cloth = (clothes_list.current_choose_option_data as ClothStyleData).style;
        GirlData.EvaluatedResult result = new GirlData.EvaluatedResult();
        girl_ref.girl_data.evaluate_arrange(result, (voice_list.current_choose_option_data as VoiceData).style, (live_programs_list.current_choose_option_data as LiveProgramData).program, (clothes_list.current_choose_option_data as ClothStyleData).style);
        if (girl_ref.girl_data.live_programs.is_data_contained(current_option_data as LiveProgramData))
        {
            // Key is the trend name plus "_desc_in_ability_up".
            Globals.languageTable.SetText(current_option_data.option_ref.result_desc, (current_option_data as LiveProgramData).trend.ToString() + "_desc_in_ability_up");
        }
        else if (girl_ref.girl_data.voices.is_data_contained(current_option_data as VoiceData) && !PlayerInfo.ArrangeHistoryList.is_voice_option_tried(history))
        {
            Globals.languageTable.SetText(current_option_data.option_ref.result_desc, "first_try_voice");
        }
        else if (girl_ref.girl_data.voices.is_data_contained(current_option_data as VoiceData))
        {
            Globals.languageTable.SetText(current_option_data.option_ref.result_desc, result.voice_x_program.ToString() + "_voice_x_program");
        }
        else if (girl_ref.girl_data.clothes.is_data_contained(current_option_data as ClothStyleData) && !PlayerInfo.ArrangeHistoryList.is_cloth_option_tried(history))
        {
            Globals.languageTable.SetText(current_option_data.option_ref.result_desc, "first_try_cloth");
        }
        else if (girl_ref.girl_data.clothes.is_data_contained(current_option_data as ClothStyleData))
        {
            Globals.languageTable.SetText(current_option_data.option_ref.result_desc, result.clothes_x_program.ToString() + "_clothes_x_program");
        }
    }
    public void close_btn_clicked()
    {
        Close();
    }
    /// <summary>
    /// Resumes scene time before the base class closes the window.
    /// </summary>
    public override void Close()
    {
        Globals.office_scene.PauseTime(false);
        base.Close();
    }
    /// <summary>
    /// Fades every option out over 0.2 s and hides the chosen option's highlight background.
    /// getGraphics runs first so each fade covers the option's current graphics.
    /// </summary>
    public void hide_program_option(ChooseList chooselist)
    {
        foreach (GirlLiveOptionUI g in chooselist.option_UIs)
        {
            g.alpha_fade_ui.getGraphics();
            g.alpha_fade_ui.ClearAllActions();
            g.alpha_fade_ui.AddAction(new FadeUI(g.alpha_fade_ui, 1, 0, 0.2f));
        }
        chooselist.current_choose_option_data.option_ref.option_choosed_bg.SetActive(false);
    }
    /// <summary>
    /// Shows or hides each option and resets its alpha to 1, so a faded-out option is fully opaque
    /// when shown again. The chosen option's highlight background is re-enabled in both cases.
    /// </summary>
    public void set_program_options_active(ChooseList chooselist, bool b)
    {

        foreach (GirlLiveOptionUI g in chooselist.option_UIs)
        {
            g.alpha_fade_ui.getGraphics();
            g.gameObject.SetActive(b);
            change_alpha(g.gameObject, 1);
        }
        chooselist.current_choose_option_data.option_ref.option_choosed_bg.SetActive(true);
    }
    /// <summary>
    /// Fades every option from 0 to 1 over 0.2 s, clearing each option's pending fades first.
    /// </summary>
    public void show_all_program_options(ChooseList chooselist)
    {
        foreach (GirlLiveOptionUI g in chooselist.option_UIs)
        {
            g.alpha_fade_ui.getGraphics();
            g.alpha_fade_ui.ClearAllActions();
            g.alpha_fade_ui.AddAction(new FadeUI(g.alpha_fade_ui, 0, 1, 0.2f));
        }
    }
    /// <summary>
    /// Copies position, icon, name, result text and result icon, with their colours, from the
    /// chosen list entry onto the header card, so the card can move from the entry's place.
    /// </summary>
    public void update_current_program_option()
    {
        current_program_option_UI.transform.position = live_programs_list.current_choose_option_data.option_ref.transform.position;
        current_program_option_UI.icon.sprite = live_programs_list.current_choose_option_data.icon;
        current_program_option_UI.name_label.text = live_programs_list.current_choose_option_data.option_ref.name_label.text;
        current_program_option_UI.result_desc.text = live_programs_list.current_choose_option_data.option_ref.result_desc.text;
        current_program_option_UI.result_desc.color = live_programs_list.current_choose_option_data.option_ref.result_desc.color;
        current_program_option_UI.result_icon.sprite = live_programs_list.current_choose_option_data.option_ref.result_icon.sprite;
        current_program_option_UI.result_icon.color = live_programs_list.current_choose_option_data.option_ref.result_icon.color;
    }
    /// <summary>
    /// A tried program shows its trend mark and text; an untried one shows the unknown mark and
    /// "first_try".
    /// </summary>
    public void update_program_options_trend_icon()
    {
        foreach (GirlLiveOptionUI g in live_programs_list.option_UIs)
        {
            LiveProgramData d = g.data_ref as LiveProgramData;
            if (d.is_tried)
            {
                // Index is trend minus one, so a trend with integer value 1 uses element 0.
                g.result_icon.sprite = trend_mark_prefab[(int)d.trend - 1].sprite;
                g.result_icon.color = trend_mark_prefab[(int)d.trend - 1].color;
                g.result_desc.color = trend_mark_prefab[(int)d.trend - 1].color;
                Globals.languageTable.SetText(g.result_desc, d.trend.ToString() + "_desc_in_arrange_live_program");
            }
            else
            {
                g.result_icon.sprite = dont_know_mark_prefab.sprite;
                g.result_icon.color = dont_know_mark_prefab.color;
                g.result_desc.color = dont_know_mark_prefab.color;
                Globals.languageTable.SetText(g.result_desc, "first_try");
            }
        }
    }
    /// <summary>
    /// Marks each voice and cloth option against the currently chosen program. The match is
    /// revealed only if that program and option pairing is already in history; otherwise the
    /// unknown mark and a first-try text are shown.
    /// </summary>
    public void update_voice_and_cloth_options_result_icon()
    {
        LiveProgramData.LiveProgram p = (live_programs_list.current_choose_option_data as LiveProgramData).program;
        foreach (GirlLiveOptionUI g in voice_list.option_UIs)
        {
            if (PlayerInfo.ArrangeHistoryList.is_program_x_voice_contained(p, (g.data_ref as VoiceData).style))
            {
                GirlData.Match m = girl_ref.girl_data.evaluate_voice_x_program((g.data_ref as VoiceData).style, p);
                // Index is match plus one, so a Match with integer value -1 uses element 0 and
                // value 1 uses element 2.
                g.result_icon.sprite = match_result_mark_prefab[(int)m + 1].sprite;
                g.result_icon.color = match_result_mark_prefab[(int)m + 1].color;
                g.result_desc.color = match_result_mark_prefab[(int)m + 1].color;
                Globals.languageTable.SetText(g.result_desc, m.ToString() + "_voice_x_program");
            }
            else
            {
                g.result_icon.sprite = dont_know_mark_prefab.sprite;
                g.result_icon.color = dont_know_mark_prefab.color;
                g.result_desc.color = dont_know_mark_prefab.color;
                Globals.languageTable.SetText(g.result_desc, "first_try_voice");
            }
        }
        foreach (GirlLiveOptionUI g in clothes_list.option_UIs)
        {
            if (PlayerInfo.ArrangeHistoryList.is_program_x_cloth_contained(p, (g.data_ref as ClothStyleData).style))
            {
                GirlData.Match m = girl_ref.girl_data.evaluate_clothes_x_program((g.data_ref as ClothStyleData).style, p);
                g.result_icon.sprite = match_result_mark_prefab[(int)m + 1].sprite;
                g.result_icon.color = match_result_mark_prefab[(int)m + 1].color;
                g.result_desc.color = match_result_mark_prefab[(int)m + 1].color;
                Globals.languageTable.SetText(g.result_desc, m.ToString() + "_clothes_x_program");
            }
            else
            {
                g.result_icon.sprite = dont_know_mark_prefab.sprite;
                g.result_icon.color = dont_know_mark_prefab.color;
                g.result_desc.color = dont_know_mark_prefab.color;
                Globals.languageTable.SetText(g.result_desc, "first_try_cloth");
            }
        }
    }
    public void open_help_wnd()
    {
        SmallCommonWnd.open_help_UI("arrange_program_help");
    }

    /// <summary>
    /// Rebuilds the pie from the signed platform. Every category is zeroed and every label hidden
    /// first, so only this platform's personas show. The chart is then invalidated and regenerated.
    /// </summary>
    public void update_platform_need()
    {
        pie_chart.public_ClearChart();
        pop_texts_data.platfom_data_ref = Globals.self.platform_signed;
        for (int i = 0; i < pie_chart.DataSource.TotalCategories; i++)
        {
            string category_name = pie_chart.DataSource.GetCategoryName(i);
            pie_chart.DataSource.SetValue(category_name, 0);
        }
        foreach (MultiLanguageUIText color_label in color_label_dictionary.Values)
        {
            color_label.gameObject.SetActive(false);
        }
        foreach (Persona persona in Globals.self.platform_signed.personas)
        {
            need_color_label(persona);
        }
        pie_chart.QuickInvalidate();
        pie_chart.EnsureTextController();
        pie_chart.GenerateChart();
    }

    /// <summary>
    /// The chart category is the persona type name with underscores replaced by spaces, so
    /// college_students sets category "college students"; the names must match the chart's
    /// categories.
    /// </summary>
    public void need_color_label(Persona persona)
    {
        color_label_dictionary[persona.type].gameObject.SetActive(true);
        string text = persona.type.ToString();
        text = text.Replace('_', ' ');
        pie_chart.DataSource.SetValue(text, persona.traffic_ratio);
    }
    /// <summary>
    /// Reverses need_color_label's mapping, turning "college students" back into college_students
    /// for the tooltip.
    /// </summary>
    public void pie_hovered(ChartAndGraph.PieChart.PieEventArgs pie_event_args)
    {
        pop_texts_data.piechart_hovered_persona_name = pie_event_args.Category.Replace(' ', '_');
    }

    /// <summary>
    /// Sets the global flag so later decided calls predict true, then skips the waiting text and
    /// finishes the flow at once.
    /// </summary>
    public void no_more_tip_btn_clicked()
    {
        Globals.no_more_tip_in_arrange = true;
        please_wait_report.SetActive(false);
        wait_report_lines_over();
    }
}
