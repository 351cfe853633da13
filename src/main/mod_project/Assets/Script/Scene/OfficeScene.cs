/*
 * Runs the office scene: Awake trims the girls list by launch mode, activates the model for the
 * saved office level and rebuilds saved random events, and Start hooks input and either resumes
 * the tutorial through NextAssist or shows the saved targets. Each frame FrameFunc advances game
 * logic only while logic_pause_counter is zero. It also updates hover highlights, the clock, debt
 * and ceremony countdowns, daily counters, platform level-ups, target checks, audio focus and
 * banner lanes. A self-rescheduling timer and a randomized jail check run periodic logic whose
 * interval shrinks as time speed rises. PauseTime is a counter shared by tutorial steps, windows
 * and the space-key pause, so each pause needs a matching unpause, and cash changes go through
 * ChangeCash, which handles debt prompts, tutorial KPI completion, saving and achievements.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using System.Text.RegularExpressions;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Awake stores this instance in Globals.office_scene, and several methods here call back through
/// that global rather than through this.
/// </summary>
public class OfficeScene : LevelController
{
    /// <summary>
    /// While this window is active, FrameFunc clears and suppresses girl highlighting, OnFingerDown
    /// stops selecting girls, and ESC no longer closes the room data panel.
    /// </summary>
    public FurEditWindow edit_window;
    [HideInInspector]
    public Canvas fureditsystem_canvas;
    public TooltipController wall_hide_tooltip_controller;
    public GameObject top_label;
    public GameObject right_tag_root;
    public GameObject force_assist_root;
    public Button no_need_help_btn_in_need_help_or_not;
    public GameObject not_need_help_obj;
    public MultiLanguageUIText not_need_help_confirm_btn_text;
    /// <summary>
    /// Tutorial panels addressed by fixed indices in NextAssist. Start gives every panel's
    /// typewriter a lines_over_action that unpauses, advances assist_idx and calls NextAssist; the
    /// start_up_cash step replaces that action on panel 18.
    /// </summary>
    public List<GameObject> force_assist = new List<GameObject>();
    public Text first_target;
    public ScrollText scroll_text;
    [HideInInspector]
    public RoomDataPanel room_data_panel;
    public Text test_text;
    public TargetsTooltipData targets_tooltip_data = new TargetsTooltipData();
    public GirlInfo girl_info;
    public Train train;
    /// <summary>
    /// NextAssist fills this with the first hired girl before opening girl_info, so the info window
    /// has a subject when a step is resumed from a save.
    /// </summary>
    public Girl choosen_girl;
    /// <summary>
    /// One model per office level, indexed by Globals.self.office_level; Awake activates only the
    /// current one and office_level_up swaps it for the next one.
    /// </summary>
    public OfficeModels[] office_list;
    public Button recruit_btn;
    public Button gifts_btn;
    public Button finance_btn;
    public Button award_record_btn;
    public Button platforms_btn;
    public Button office_level_up_btn;
    public MultiLanguageUIText clock_time;
    public MultiLanguageUIText cash;
    public MultiLanguageUIText day_to_ceremony;
    public MultiLanguageUIText day_to_pay_debt;
    public GameObject button_panel;
    public MultiLanguageUIText initial_cash;
    public Finance finance_note;
    public Transform door;

    public PunishWarning punish_warning;
    public Punish punish;
    public WeChat we_chat;
    public GameObject sf_express_prefab;
    public Sprite snack_sprite;
    /// <summary>
    /// Awake removes trailing entries before any girl is initialized, so later loops over this list
    /// only see the kept girls.
    /// </summary>
    public List<Girl> girls = new List<Girl>();

    public GameObject facility_effect_prefab_small;
    public GameObject facility_effect_prefab_mid;
    public GameObject facility_effect_prefab_big;
    public GameObject company_name;

    public MenuInOffice menu;
    public BigCommonWnd big_common_wnd;
    public SmallCommonWnd small_common_wnd;
    public Recruit recruit;
    public PlatformsUIPanel platforms_ui_panel;
    public Ceremony ceremony;
    public ArrangeLiveProgram arrange_live_program_wnd;
    public LiveWith live_with_wnd;
    public BossAbilityWnd boss_ability_wnd;
    public GameEndingWindow game_ending_wnd;

    public GameObject banner_root;
    public Image purple_background;
    public Banner sport_car_banner;
    public Banner yacht_banner;
    public Banner house_banner;
    public Banner airplane_banner;
    public Banner propose_banner;
    public BadPublicOpinionShooterWnd bad_public_opinion_shooter_wnd;
    /// <summary>
    /// Banners from show_big_gift wait here until FrameFunc finds an empty display lane for them.
    /// </summary>
    public Queue<Banner> wait_banner_queue = new Queue<Banner>();
    public Queue<Banner> top_banner_queue = new Queue<Banner>();
    public Queue<Banner> middle_banner_queue = new Queue<Banner>();
    public Queue<Banner> bottom_banner_queue = new Queue<Banner>();
    /// <summary>
    /// Lane list filled in Awake in top, middle, bottom order, so the lane index handed to
    /// show_moving_banner is 0, 1 or 2 in that order.
    /// </summary>
    public List<Queue<Banner>> banner_queue_list = new List<Queue<Banner>>();

    public PopTipInOffice cash_cost;
    public Image EX_slider_slip;
    public Image EX_slider_frame;
    public MultiLanguageUIText boss_level;
    public GameObject red_point;
    public PopTipInOffice EX_increase_tip;
    public Button boss_ability_wnd_btn;
    public TooltipController EX_tooltip;

    /// <summary>
    /// Indexed by (int)TimeSpeedType, so the enum order must match: one_speed gives 1, doubel_speed
    /// 2, four_times_speed 4, eight_times_speed 8.
    /// </summary>
    private int[] time_speed_rates = new int[] { 1, 2, 4, 8 };
    public MultiLanguageUIText time_speed_text;
    [HideInInspector]
    public bool space_pausing = false;
    public Button pause_and_go_on_icon;
    public UIMover cash_ui_mover;
    /// <summary>
    /// Counts periodic ticks since the last automatic gift collection.
    /// </summary>
    private int auto_collect_counter;
    /// <summary>
    /// Nesting count of logic pauses; game logic, girl animators and the periodic tasks run only
    /// while it is zero, and only PauseTime changes it.
    /// </summary>
    private int logic_pause_counter = 0;
    private TimeSpeedType time_speed_type;

    public Button test_fans_letter_btn;
    public Button furniture_btn;
    public Button hide_wall_btn;

    private bool test_static = false;

    [HideInInspector]
    public Girl high_lighted_girl;

    /// <summary>
    /// Latch so the daily block in FrameFunc runs once during hour 0; it is re-armed when the clock
    /// reaches hour 1.
    /// </summary>
    private bool is_day_function_has_done;
    /// <summary>
    /// Cleared to stop the self-rescheduling periodic loop; the loop checks it both before doing
    /// work and before scheduling its next run.
    /// </summary>
    private bool func_can_call_once_in_a_while = true;
    private AudioClip previous_voice;
    /// <summary>
    /// Handle of the pending cooldown that re-enables girl voices.
    /// </summary>
    private Cocos2dAction VoiceReadyTimer;
    /// <summary>
    /// Shared by all girls: while false, PlayGirlVoice plays nothing.
    /// </summary>
    private bool voice_ready = true;

    /// <summary>
    /// Indexes girl_data.birthday: element 0 holds the month and element 1 the day.
    /// </summary>
    private enum BirthdayDate { month, day }

    public override void Awake()
    {
        // The steam build drops the last two entries, the other build only the last one. Example:
        // with ten girls, RemoveAt(8) then RemoveAt(8) leaves eight; otherwise RemoveAt(9) leaves
        // nine.
        if (Globals.steam_launch == true)
        {
            girls.RemoveAt(girls.Count - 2);
            girls.RemoveAt(girls.Count - 1);
        }
        if (Globals.steam_launch == false)
        {
            girls.RemoveAt(girls.Count - 1);
        }
        // The list is trimmed before base.Awake so nothing set up there sees the dropped girls.
        base.Awake();
        sf_express_prefab.SetActive(false);
        Globals.office_scene = this;
        Application.runInBackground = true;

        foreach (GameObject force_assist_one in force_assist)
        {
            force_assist_one.SetActive(false);
        }
        foreach (OfficeModels model in office_list)
        {
            model.Awake();
        }
        // office_level must be a valid index into office_list; the model and its rooms root both
        // have to be switched on for the rooms to show.
        office_list[Globals.self.office_level].gameObject.SetActive(true);
        office_list[Globals.self.office_level].rooms_root.SetActive(true);

        // The camera limits come from the active office model, so they have to be reset whenever
        // the level changes, as office_level_up does.
        campivot.Restriction_min = office_list[Globals.self.office_level].camera_restriction;

        for (int i = 0; i < office_list[Globals.self.office_level].rooms.Count; i++)
        {
            office_list[Globals.self.office_level].rooms[i].gameObject.SetActive(true);
        }
        // Girls are woken and initialized by hand here, after the office model and its rooms are
        // active.
        foreach (Girl girl in girls)
        {
            girl.Awake();
            girl.Init(false);
        }
        // The main window is opened with ESC closing turned off, so ESC_pressed_up can treat a
        // window list of one entry as "only the main view is open".
        mainCanvas.GetComponent<Window>().allow_esc_close = false;
        mainCanvas.GetComponent<Window>().Open();
        CompanyName("豆奶TV");
        // The add order sets the lane indices used by FrameFunc and Banner.show_moving_banner.
        banner_queue_list.Add(top_banner_queue);
        banner_queue_list.Add(middle_banner_queue);
        banner_queue_list.Add(bottom_banner_queue);
        update_EX_slider();
        auto_collect_counter = 0;
        // Saved events are stored only by name, duration and counter, so the live event objects
        // are rebuilt from prefabs after loading.
        init_each_girls_random_event_from_save();
        wall_hide_tooltip_controller.left_str = MultiLanguageTable.GetText("hide_walls");
        test_fans_letter_btn.onClick.AddListener(() => { SmallCommonWnd.open_fans_letter_UI(); });
    }

    /// <summary>
    /// Rebuilds each girl's active random events from the names saved with her: every prefab whose
    /// name matches a saved entry is copied with that entry's duration and counter and appended to
    /// girl_data.random_events. A name with no matching prefab adds nothing, and two prefabs
    /// sharing a name would both be added. The copies are appended, so a second call would add them
    /// again.
    /// </summary>
    public void init_each_girls_random_event_from_save()
    {
        foreach (GirlData girl_data in Globals.self.girl_datas)
        {
            foreach (RandomEventFromSave random_event_name in girl_data.random_event_names_will_effect)
            {
                foreach (RandomEvent random_event in Globals.self.random_event_prefab_list)
                {
                    if (random_event.name == random_event_name.name)
                    {
                        RandomEvent random_event_copy = random_event.init_random_event_from_save(girl_data, random_event_name.duration, random_event_name.counter);
                        girl_data.random_events.Add(random_event_copy);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Replaces the floating company name: the old text object is destroyed, a new one is made from
    /// the string and placed at the current office model's name anchor. Start calls it again with
    /// the saved name, and office_level_up calls it because the anchor differs per level.
    /// </summary>
    public void CompanyName(string name)
    {
        if (company_name != null)
        {
            GameObject.DestroyObject(company_name);
        }
        company_name = FlyingText.GetObject(name);
        company_name.transform.position = office_list[Globals.self.office_level].company_name_text.transform.position;
        company_name.transform.rotation = office_list[Globals.self.office_level].company_name_text.transform.rotation;
    }

    /// <summary>
    /// Runs after Awake: registers canvases, shows cash, subscribes to input events, then either
    /// replays the tutorial from the saved assist_idx or restores the saved target text, and
    /// finally starts the periodic loop and the jail check loop.
    /// </summary>
    public override void Start()
    {
        base.Start();

        Globals.LevelController.AddCanvas(top_label.GetComponent<Canvas>());
        UpdateCash();
        cam_screen_effect.RecoverFromBlack(null, 0.1f);
        if (Globals.bgm_player.BGM.Length != 0)
        {
            Globals.bgm_player.Play();
        }
        // The loop covers only finger 0, the single pointer this scene reacts to.
        for (int i = 0; i < 1; i++)
        {
            Finger finger = Globals.input.GetFingerByID(i);
            finger.Evt_Down += OnFingerDown;
        }

        foreach (GameObject force_assist_one in force_assist)
        {
            TypeWriterText assist_typeWriter = force_assist_one.GetComponentInChildren<TypeWriterText>();
            // A finished dialogue undoes the PauseTime(true) that the showing step made, then
            // moves to the next tutorial step.
            assist_typeWriter.lines_over_action = delegate
            {
                PauseTime(false);
                Globals.self.assist_idx++;
                NextAssist();
            };
        }

        Globals.input.Evt_ESC_Up += ESC_pressed_up;
        Globals.input.Evt_SpaceDown += Space_pressed_down;
        Globals.input.Evt_Key1 += TimeSpeedDown;
        Globals.input.Evt_Key2 += TimeSpeedUp;
        AddCanvas(mainCanvas);
        AddCanvas(force_assist_root.GetComponent<Canvas>());
        CompanyName(Globals.self.company_name);
        // While the tutorial is unfinished, every feature button is locked first; NextAssist then
        // unlocks the ones allowed at or below the saved step through its threshold checks.
        if (Globals.self.assist_idx != PlayerInfo.AssistTutorial.over)
        {
            initial_cash.gameObject.SetActive(false);
            day_to_ceremony.transform.parent.gameObject.SetActive(false);
            recruit_btn.interactable = false;
            gifts_btn.interactable = false;
            finance_btn.interactable = false;
            award_record_btn.interactable = false;
            office_level_up_btn.interactable = false;
            boss_ability_wnd_btn.interactable = false;
            furniture_btn.interactable = false;
            hide_wall_btn.interactable = false;
            recruit.refresh_btn.gameObject.SetActive(false);
            platforms_btn.interactable = false;
            girl_info.make_news_btn.interactable = false;
            girl_info.transfigure_btn.interactable = false;
            girl_info.salary_btn.interactable = false;
            girl_info.arrange_live_btn.interactable = false;
            girl_info.rest_days_btn.interactable = false;
            girl_info.live_room_mgr_btn.interactable = false;
            girl_info.bad_public_opinion_shooter_btn.interactable = false;
            girl_info.fire_girl_btn.interactable = false;
            arrange_live_program_wnd.decide_program_btn.interactable = false;
            arrange_live_program_wnd.train_btn.gameObject.SetActive(false);

            // A new player with no hires needs a resume list before the recruit step.
            if (Globals.self.GetHiredCount() == 0)
            {
                Globals.self.RefreshResume();
            }
            first_target.text = MultiLanguageTable.GetText("this_is_your_goal");
            scroll_text.texts[0].text = MultiLanguageTable.GetText("this_is_your_goal");
            scroll_text.ResetScroll();
            // Resuming at the recruit step with someone already hired schedules a second
            // NextAssist 2 seconds later, on top of the immediate call below.
            if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.recruit_player_move)
            {
                if (Globals.self.GetHiredCount() > 0)
                {
                    SleepThenCallFunction(2.0f, () => {
                        NextAssist();
                    }, false);
                }   
            }
            NextAssist();
        }
        else
        {
            first_target.text = Globals.self.ini_file.get("target_text");
            scroll_text.texts[0].text = Globals.self.ini_file.get("target_text");
            scroll_text.ResetScroll();
            force_assist_root.SetActive(false);
            UpdateTargetUI(false);
        }

        // Each scene load starts at 1× speed, and the periodic interval is derived from this
        // value.
        time_speed_type = TimeSpeedType.one_speed;
        start_FunctionsCallOnceInAWhile();
        LoopFunctionsBegin();
    }

    /// <summary>
    /// Called once per periodic tick; only bosses with finance ability above zero collect
    /// automatically. The counter has to exceed the ability's effect value, so an effect of 5
    /// collects on the sixth tick and then starts counting from zero again.
    /// </summary>
    public void auto_collect_all_gifts()
    {
        if (Globals.self.boss_data.finance.ability_level > 0)
        {
            auto_collect_counter++;
            if (auto_collect_counter > Globals.self.boss_data.finance.get_current_effect_by_type(BossAbilityData.EffectType.auto_collect_gifts))
            {
                collect_all_gifts();
                auto_collect_counter = 0;
            } 
        }   
    }

    /// <summary>
    /// Counts down the pending special fans news by one per periodic tick. At zero or below it
    /// opens the news window and parks the counter at 999 so later ticks do not reopen it; the data
    /// itself stays set.
    /// </summary>
    public void wait_special_fans_news()
    {
        if (Globals.self.current_special_fans_news_data != null)
        {
            Globals.self.current_special_fans_news_data.time_counter--;
            if (Globals.self.current_special_fans_news_data.time_counter <= 0)
            {
                Globals.self.current_special_fans_news_data.time_counter = 999;
                SmallCommonWnd.open_special_fans_news_UI(Globals.self.current_special_fans_news_data);
            }
        }
    }

    /// <summary>
    /// Adds one unit per hired girl currently doing a sexy live, once per periodic tick, so at
    /// higher speeds the total grows faster in real time.
    /// </summary>
    public void add_up_total_sexy_program_time()
    {
        foreach (GirlData girl_data in Globals.self.GetHiredGirlList())
        {
            if (girl_data.is_doing_sexy_live())
            {
                GameEndingData.total_sexy_program_time++;
            }
        }
    }

    /// <summary>
    /// Returns true when ESC was handled. Nothing happens while a tutorial panel is shown. The room
    /// data panel closes first unless the furniture editor is open. With only the main window open
    /// the menu opens. Otherwise the top window closes if it allows ESC closing.
    /// </summary>
    bool ESC_pressed_up(string key)
    {
        if (!force_assist_root.activeSelf)
        {
            if (!edit_window.gameObject.activeSelf && room_data_panel.gameObject.activeSelf)
            {
                room_data_panel.controller_ref.CloseDataPanel();
                return true;
            }

            if (wnd_list.Count == 1 && !menu.IsOpen())
            {
                menu.Open();
                return true;
            }
            else if (wnd_list.Count >= 2 && wnd_list[wnd_list.Count - 1].allow_esc_close)
            {
                wnd_list[wnd_list.Count - 1].Close();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The on-screen pause button shares the space-key path.
    /// </summary>
    public void pause_and_go_on_btn_click()
    {
        Space_pressed_down(string.Empty);
    }

    /// <summary>
    /// A non-interactable icon means another pause is stacked on top, so the key is swallowed. With
    /// no pause it starts a space pause; when paused by space it resumes. A pause from any other
    /// source is left as it is.
    /// </summary>
    public bool Space_pressed_down(string key)
    {
        if (!pause_and_go_on_icon.interactable)
        {
            return true;
        }
        if (logic_pause_counter == 0)
        {
            do_space_down_pause();
        }
        else if (space_pausing)
        {
            cancel_space_down_pause();
        }
        return false;
    }

    /// <summary>
    /// Counts as one pause unit in logic_pause_counter; cancel_space_down_pause removes it.
    /// </summary>
    public void do_space_down_pause()
    {
        space_pausing = true;
        PauseTime(true);
    }

    /// <summary>
    /// Besides unpausing, this is how the tutorial leaves its cancel_pause_move step: the player
    /// resuming time is the expected action, so the next step follows one second later.
    /// </summary>
    public void cancel_space_down_pause()
    {
        space_pausing = false;
        PauseTime(false);
        if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.cancel_pause_move)
        {
            Globals.self.assist_idx++;
            Globals.office_scene.SleepThenCallFunction(1.0f, delegate { Globals.office_scene.NextAssist(); }, false);
        }
    }

    /// <summary>
    /// Skips the tutorial. The first panel is swapped for a confirmation dialogue, and when it
    /// finishes the company grant is paid and assist_idx jumps straight to first_kpi_player_move.
    /// Step 0 made two pauses, its own PauseTime(true) and the forced space pause, and the delegate
    /// releases both with PauseTime(false) and cancel_space_down_pause.
    /// </summary>
    public void jump_assist()
    {
        force_assist[0].SetActive(false);
        not_need_help_obj.SetActive(true);
        Globals.languageTable.SetText(not_need_help_confirm_btn_text, "take_help_moeny_from_company", Globals.initial_cash_by_company.ToString());
        not_need_help_obj.GetComponentInChildren<TypeWriterText>().lines_over_action = delegate
        {
            ChangeCash(Globals.initial_cash_by_company, null);
            // ChangeCash has just counted the grant as income, so these statistics are reset to
            // keep it out of the quarter and month figures.
            Globals.self.cash_increase_during_quarter = 0.0f;
            Globals.self.cash_increase_during_month = 0.0f;
            Globals.self.cash_increase_during_month_max = 0.0f;
            Globals.self.assist_idx = PlayerInfo.AssistTutorial.first_kpi_player_move;
            if (!Globals.self.targets.Contains(MultiLanguageTable.GetText("develop_a_gift", Globals.basic_gifts_develop_target.ToString())))
            {
                Globals.self.targets.Add(MultiLanguageTable.GetText("develop_a_gift", Globals.basic_gifts_develop_target.ToString()));
            }
            if (!Globals.self.targets.Contains(("one_girl_has_100_live_score")))
            {
                Globals.self.targets.Add(("one_girl_has_100_live_score"));
            }
            if (!Globals.self.targets.Contains(("up_platform_level")))
            {
                Globals.self.targets.Add(("up_platform_level"));
            }
            if (!Globals.self.targets.Contains(("first_kpi_target")))
            {
                Globals.self.targets.Add(MultiLanguageTable.GetText("first_kpi_target", Globals.first_kpi_cash.ToString()));
            }
            // NextAssist at first_kpi_player_move does not pause, so the two releases below bring
            // the counter back to where it was before the tutorial began.
            NextAssist();
            PauseTime(false);
            cancel_space_down_pause();
            Globals.self.save_to_file();
            not_need_help_obj.SetActive(false);
        };
        not_need_help_obj.GetComponentInChildren<TypeWriterText>().Begin();
    }

    /// <summary>
    /// Moves the tutorial overlay in front of the UI: its canvas gets sorting order 100, and the
    /// top window's order is raised by one and, after 0.01 seconds, set to one below its old value.
    /// Example: a top window at 10 goes to 11, then to 9.
    /// </summary>
    void force_to_let_assist_on_the_top()
    {
        force_assist_root.GetComponent<Canvas>().sortingOrder = 100;
        int previous_top_wnd_canvas_sortingOrder = wnd_list[wnd_list.Count - 1].GetComponent<Canvas>().sortingOrder;
        wnd_list[wnd_list.Count - 1].GetComponent<Canvas>().sortingOrder = previous_top_wnd_canvas_sortingOrder + 1;
        SleepThenCallFunction(0.01f, () => 
        {
            wnd_list[wnd_list.Count - 1].GetComponent<Canvas>().sortingOrder = previous_top_wnd_canvas_sortingOrder - 1;
        }, true);
        force_assist_root.SetActive(true);
    }

    /// <summary>
    /// Tutorial state machine keyed on Globals.self.assist_idx. Explanation steps pause time and
    /// show a panel whose dialogue end advances the index. Player-move steps hide the overlay, set
    /// a single target and unlock a control, and the player's action elsewhere advances the index.
    /// The threshold checks at the end unlock every control earned at or below the current step, so
    /// a save resumed mid-tutorial gets the same buttons back.
    /// </summary>
    public void NextAssist()
    {
        int now_assist_idx = (int)Globals.self.assist_idx;
        int now_assist_idx_minus1 = (int)Globals.self.assist_idx - 1;

        if (Globals.steam_launch == false)
        {
            Debug.LogWarning("steam_launch:" + Globals.steam_launch);
        }

        if ((int)Globals.self.assist_idx == 0)
        {
            PauseTime(true);
            force_assist[0].SetActive(true);
            force_assist[0].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.welcome)
        {
            PauseTime(true);
            force_assist[0].SetActive(false);
            force_assist[1].SetActive(true);
            force_assist[1].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.this_is_goal_ui)
        {
            PauseTime(true);
            force_assist[1].SetActive(false);
            force_assist[2].SetActive(true);
            force_assist[2].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.this_is_pause_btn)
        {
            PauseTime(true);
            force_assist[2].SetActive(false);
            force_assist[3].SetActive(true);
            force_assist[3].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.cancel_pause_move)
        {
            // Player-move step with no pause of its own; the target list is replaced by this
            // single key.
            force_assist_root.SetActive(false);
            force_assist[3].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("this_is_pause_btn_target");
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.recruit_tip)
        {
            PauseTime(true);
            force_assist[4].SetActive(true);
            force_assist[4].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.recruit_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[4].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_recruit");
            UpdateTargetUI();
            recruit_btn.interactable = true;
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.check_girl_info_tip)
        {
            PauseTime(true);
            force_assist[5].SetActive(true);
            force_assist[5].GetComponentInChildren<TypeWriterText>().Begin();
            recruit.refresh_btn.gameObject.SetActive(true);
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.check_girl_info_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[5].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_check_on_girl_work");
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.this_is_girl_info)
        {
            // A reload can leave girl_info closed, so steps that point at it first reopen it on
            // the first hired girl.
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[6].SetActive(true);
            force_assist[6].GetComponentInChildren<TypeWriterText>().Begin();
            Globals.self.targets.Clear();
            UpdateTargetUI();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.this_is_fans_number)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[6].SetActive(false);
            force_assist[7].SetActive(true);
            force_assist[7].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_arrange_program)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[7].SetActive(false);
            force_assist[8].SetActive(true);
            force_assist[8].GetComponentInChildren<TypeWriterText>().Begin();
            arrange_live_program_wnd.assistant.SetActive(false);
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.arrange_program_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[8].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_try_to_arrange_program");
            UpdateTargetUI();
            arrange_live_program_wnd.assistant.SetActive(true);
            girl_info.arrange_live_btn.interactable = true;
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_choose_suitable_program)
        {
            // When the info window had to be reopened, the arrange window is opened through it as
            // well, because this step explains that window.
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
                girl_info.ArrangeLiveProgramBtnClicked();
            }
            PauseTime(true);
            force_assist[9].SetActive(true);
            force_assist[9].GetComponentInChildren<TypeWriterText>().Begin();
            arrange_live_program_wnd.assistant.SetActive(false);
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.choose_suitable_program_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[9].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_choose_suitable_program");
            UpdateTargetUI();
            arrange_live_program_wnd.assistant.SetActive(true);
            arrange_live_program_wnd.decide_program_btn.interactable = true;
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_choose_suitable_voice_and_cloth)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
                girl_info.ArrangeLiveProgramBtnClicked();
            }
            PauseTime(true);
            force_assist[10].SetActive(true);
            force_assist[10].GetComponentInChildren<TypeWriterText>().Begin();
            arrange_live_program_wnd.assistant.SetActive(false);
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.decide_arrange_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[10].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_clicked_decide_after_arrange_finish");
            arrange_live_program_wnd.assistant.SetActive(true);
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.after_arrange_program)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[11].SetActive(true);
            force_assist[11].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.wait_for_report)
        {
            force_assist_root.SetActive(false);
            force_assist[11].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("wait_for_report_target");
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_collect_gift)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[12].SetActive(true);
            force_assist[12].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.collect_gift_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[12].SetActive(false);
            girl_info.PopGiftInTutorial();
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_collect_gifts");
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.after_collect_gift)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[13].SetActive(true);
            force_assist[13].GetComponentInChildren<TypeWriterText>().Begin();
            Globals.self.targets.Clear();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_train_girl_program)
        {
            if (!girl_info.IsOpen()) {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[13].SetActive(false);
            force_assist[14].SetActive(true);
            force_assist[14].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.train_girl_program_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[14].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_train_program");
            UpdateTargetUI();
            girl_info.transfigure_btn.interactable = true;
            arrange_live_program_wnd.train_btn.gameObject.SetActive(true);
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.also_can_train_voice_and_buy_cloth)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
                train.Open();
            }
            PauseTime(true);
            force_assist[15].SetActive(true);
            force_assist[15].GetComponentInChildren<TypeWriterText>().Begin();
            Globals.self.targets.Clear();
            train.assistant.SetActive(false);
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.buy_facility_tip)
        {
            if (!girl_info.IsOpen())
            {
                choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                girl_info.Open();
                train.Open();
            }
            PauseTime(true);
            force_assist[15].SetActive(false);
            force_assist[16].SetActive(true);
            force_assist[16].GetComponentInChildren<TypeWriterText>().Begin();
            train.assistant.SetActive(false);
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.buy_facility_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[16].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("target_buy_facilities");
            UpdateTargetUI();
            train.assistant.SetActive(true);
            girl_info.transfigure_btn.interactable = true;
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.start_up_cash)
        {
            // Closes the feature windows, shows the grant panel and gives it its own completion
            // action. The overlay root is switched on explicitly because the previous player-move
            // step hid it. The PauseTime(true) here is matched by PauseTime(false) in the
            // delegate.
            if (train.IsOpen())
                train.Close();
            if (arrange_live_program_wnd.IsOpen())
                arrange_live_program_wnd.Close();
            if (girl_info.IsOpen())
                girl_info.Close();
            PauseTime(true);
            force_assist_root.SetActive(true);
            force_assist[16].SetActive(false);
            force_assist[18].SetActive(true);
            force_assist[18].GetComponentInChildren<TypeWriterText>().Begin();
            force_assist[18].GetComponentInChildren<TypeWriterText>().lines_over_action = delegate
            {
                ChangeCash(Globals.initial_cash_by_company, null);
                // The grant has just been counted as income by ChangeCash, so the period
                // statistics are zeroed, as in jump_assist.
                Globals.self.cash_increase_during_quarter = 0;
                Globals.self.cash_increase_during_month = 0;
                Globals.self.cash_increase_during_month_max = 0;
                Globals.self.save_to_file();
                PauseTime(false);
                Globals.self.assist_idx++;
                NextAssist();
            };
            UnityEngine.UI.Button confirm_btn = force_assist[18].GetComponentInChildren<TypeWriterText>().click_continue_btn;
            Globals.languageTable.SetText(confirm_btn.GetComponent<MultiLanguageUIText>(), "click_to_get_init_cash_by_company", Globals.initial_cash_by_company.ToString());
            initial_cash.gameObject.SetActive(true);
            initial_cash.text = "￥" + Globals.initial_cash_by_company;
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_platforms_tip)
        {
            PauseTime(true);
            force_assist[18].SetActive(false);
            force_assist[19].SetActive(true);
            force_assist[19].GetComponentInChildren<TypeWriterText>().Begin();
            UpdateTargetUI();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_platforms_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[19].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("try_settle_in");
            UpdateTargetUI();
            platforms_btn.interactable = true;
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.after_platforms)
        {
            if (!platforms_ui_panel.IsOpen())
            {
                platforms_ui_panel.Open();
            }
            PauseTime(true);
            force_assist[20].SetActive(true);
            force_assist[20].GetComponentInChildren<TypeWriterText>().Begin();
            Globals.self.targets.Clear();
            UpdateTargetUI();
            platforms_ui_panel.assistant.SetActive(false);
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_promote)
        {
            if (platforms_ui_panel.IsOpen())
            {
                platforms_ui_panel.Close();
            }
            PauseTime(true);
            force_assist[20].SetActive(false);
            force_assist[21].SetActive(true);
            force_assist[21].GetComponentInChildren<TypeWriterText>().Begin();
            if (!girl_info.IsOpen())
            {
                // A girl chosen earlier by the player is kept; the first hired girl is used only
                // when none is chosen.
                if (choosen_girl == null)
                {
                    choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                }
                girl_info.Open();
            }
            platforms_ui_panel.assistant.SetActive(true);
            girl_info.make_news_btn.interactable = true;
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_promote_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[21].SetActive(false);
            Globals.self.targets.Clear();
            Globals.self.targets.Add("make_news_once");
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.exposure_explain)
        {
            if (!girl_info.IsOpen())
            {
                if (choosen_girl == null)
                {
                    choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                }
                girl_info.Open();
            }
            PauseTime(true);
            Globals.self.targets.Clear();
            force_assist[22].SetActive(true);
            force_assist[22].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.bad_public_opinion_explain)
        {
            if (!girl_info.IsOpen())
            {
                if (choosen_girl == null)
                {
                    choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                }
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[22].SetActive(false);
            force_assist[23].SetActive(true);
            force_assist[23].GetComponentInChildren<TypeWriterText>().Begin();
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.room_manager_explain)
        {
            if (!girl_info.IsOpen())
            {
                if (choosen_girl == null)
                {
                    choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                }
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[23].SetActive(false);
            force_assist[24].SetActive(true);
            force_assist[24].GetComponentInChildren<TypeWriterText>().Begin();
            girl_info.live_room_mgr_btn.interactable = true;
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.bad_public_opinion_shooter_explain)
        {
            if (!girl_info.IsOpen())
            {
                if (choosen_girl == null)
                {
                    choosen_girl = Globals.self.GetHiredGirl().girl_ref;
                }
                girl_info.Open();
            }
            PauseTime(true);
            force_assist[24].SetActive(false);
            force_assist[25].SetActive(true);
            force_assist[25].GetComponentInChildren<TypeWriterText>().Begin();
            girl_info.bad_public_opinion_shooter_btn.interactable = true;
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.boss_ability_explain)
        {
            // Windows are closed so the overlay can point at the office-level buttons.
            close_opened_wnds();
            PauseTime(true);
            force_assist[25].SetActive(false);
            force_assist[26].SetActive(true);
            force_assist[26].GetComponentInChildren<TypeWriterText>().Begin();
            boss_ability_wnd_btn.interactable = true;
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.furniture_explain)
        {
            close_opened_wnds();
            PauseTime(true);
            force_assist[26].SetActive(false);
            force_assist[27].SetActive(true);
            force_assist[27].GetComponentInChildren<TypeWriterText>().Begin();
            furniture_btn.interactable = true;
            hide_wall_btn.interactable = true;
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.first_kpi)
        {
            PauseTime(true);
            force_assist[27].SetActive(false);
            force_assist[28].SetActive(true);
            force_assist[28].GetComponentInChildren<TypeWriterText>().Begin();
            Globals.self.targets.Clear();
            // The formatted gift and KPI texts are stored as targets together with plain
            // translation keys; the Contains checks keep the same entry from being added twice.
            if (!Globals.self.targets.Contains(MultiLanguageTable.GetText("develop_a_gift", Globals.basic_gifts_develop_target.ToString())))
            {
                Globals.self.targets.Add(MultiLanguageTable.GetText("develop_a_gift", Globals.basic_gifts_develop_target.ToString()));
            }
            if (!Globals.self.targets.Contains(("one_girl_has_100_live_score")))
            {
                Globals.self.targets.Add(("one_girl_has_100_live_score"));
            }
            if (!Globals.self.targets.Contains(("up_platform_level")))
            {
                Globals.self.targets.Add(("up_platform_level"));
            }
            if (!Globals.self.targets.Contains(MultiLanguageTable.GetText("first_kpi_target", Globals.first_kpi_cash.ToString())))
            {
                Globals.self.targets.Add(MultiLanguageTable.GetText("first_kpi_target", Globals.first_kpi_cash.ToString()));
            }
            force_to_let_assist_on_the_top();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.first_kpi_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[28].SetActive(false);
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.rent_a_room_target)
        {
            // Only an office at level 0 gets this prompt; at a higher level the step shows
            // nothing.
            if (Globals.self.office_level == 0)
            {
                force_assist_root.SetActive(true);
                PauseTime(true);
                force_assist[29].SetActive(true);
                force_assist[29].GetComponentInChildren<TypeWriterText>().Begin();
                if (!Globals.self.targets.Contains(("rent_a_room_target")))
                {
                    Globals.self.targets.Add(("rent_a_room_target"));
                }
                Globals.office_scene.UpdateTargetUI();
                force_to_let_assist_on_the_top();
            }
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.rent_a_room_player_move)
        {
            force_assist_root.SetActive(false);
            force_assist[29].SetActive(false);
            UpdateTargetUI();
        }
        else if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.over)
        {
            // The finished tutorial state is written to the save.
            Globals.self.save_to_file();
        }
        // Up to the cancel_pause_move step the game must stay paused until the player resumes it,
        // because resuming is what advances that step.
        if ((int)Globals.self.assist_idx <= (int)PlayerInfo.AssistTutorial.cancel_pause_move && !space_pausing)
            do_space_down_pause();
        // From here on the unlocks depend only on the current index. Each block covers its own
        // step and every later one, and they run on every call, including the initial call from
        // Start.
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.recruit_player_move)
        {
            recruit_btn.interactable = true;
        }

        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.check_girl_info_tip)
        {
            recruit.refresh_btn.gameObject.SetActive(true);
            finance_btn.interactable = true;
        }

        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.try_arrange_program)
        {
            girl_info.arrange_live_btn.interactable = true;
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.try_choose_suitable_program)
        {
            arrange_live_program_wnd.decide_program_btn.interactable = true;
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.after_arrange_program)
        {
            arrange_live_program_wnd.assistant.SetActive(true);
        } 

        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.try_train_girl_program)
        {
            arrange_live_program_wnd.train_btn.gameObject.SetActive(true);
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.buy_facility_player_move)
        {
            girl_info.transfigure_btn.interactable = true;
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.try_platforms_tip)
        {
            platforms_btn.interactable = true;
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.try_promote)
        {
            platforms_ui_panel.assistant.SetActive(true);
        }
        // After the promote step, news making depends on whether a platform is signed, so it can
        // be locked again if no platform is signed.
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.try_promote_player_move)
        {
            if (Globals.self.platform_signed != null)
            {
                girl_info.make_news_btn.interactable = true;
            }
            else
            {
                girl_info.make_news_btn.interactable = false;
            }
        }

        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.room_manager_explain)
        {
            girl_info.live_room_mgr_btn.interactable = true;
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.bad_public_opinion_shooter_explain)
        {
            girl_info.bad_public_opinion_shooter_btn.interactable = true;
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.boss_ability_explain)
        {
            boss_ability_wnd_btn.interactable = true;
        }
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.furniture_explain)
        {
            furniture_btn.interactable = true;
            hide_wall_btn.interactable = true;
        }
        // Once the tutorial reaches the KPI step, every remaining feature is unlocked and the
        // ceremony countdown is shown.
        if ((int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.first_kpi_player_move)
        {
            finance_btn.interactable = true;
            gifts_btn.interactable = true;
            award_record_btn.interactable = true;
            office_level_up_btn.interactable = true;
            girl_info.salary_btn.interactable = true;
            girl_info.rest_days_btn.interactable = true;
            girl_info.live_room_mgr_btn.interactable = true;
            girl_info.bad_public_opinion_shooter_btn.interactable = true;
            girl_info.fire_girl_btn.interactable = true;
            day_to_ceremony.transform.parent.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Shows the first target, passed through MultiLanguageTable.GetText, in both the static label
    /// and the scroll text, or the no_target text when the list is empty; the scroll is restarted
    /// either way.
    /// </summary>
    public void UpdateTargetUI(bool needs_pop=true)
    {
        first_target.text = String.Empty;
        scroll_text.texts[0].text = String.Empty;
        if (Globals.self.targets.Count > 0)
        {
            first_target.text = MultiLanguageTable.GetText(Globals.self.targets[0]);
            scroll_text.texts[0].text = MultiLanguageTable.GetText(Globals.self.targets[0]);
        }

        if (Globals.self.targets.Count == 0)
        {
            first_target.text = MultiLanguageTable.GetText("no_target");
            scroll_text.texts[0].text = MultiLanguageTable.GetText("no_target");
        }
        scroll_text.ResetScroll();
    }

    /// <summary>
    /// Test toggle that switches the label between the first target and no_target on each call; it
    /// needs at least one target whenever it shows the first one.
    /// </summary>
    public void test_scrolltext()
    {
        if (Globals.test_scroll_text)
        {
            if (test_static)
            {
                first_target.text = MultiLanguageTable.GetText("no_target");
                scroll_text.texts[0].text = MultiLanguageTable.GetText("no_target");
            }
            else
            {
                first_target.text = MultiLanguageTable.GetText(Globals.self.targets[0]);
                scroll_text.texts[0].text = MultiLanguageTable.GetText(Globals.self.targets[0]);
            }
            scroll_text.ResetScroll();
            test_static = !test_static;
        }
    }

    /// <summary>
    /// Selects a girl on pointer down. Touches on a canvas are ignored, then a ray from the camera
    /// is cast against layers 8 and 11 (mask 256 + 2048 = 2304). Only a hit collider that carries a
    /// Girl, with the furniture editor closed, calls Choosen.
    /// </summary>
    bool OnFingerDown(object sender)
    {
        Vector2 finger_position_in_screen = Globals.input.GetFingerByID(0).nowPosition;

        if (Globals.input.GetFingerByID(0).IsPositionOnCanvas(finger_position_in_screen))
        {
            return false;
        }

        int mask = (1 << 8) | (1 << 11);

        BoxCollider hitted = Globals.FingerRayToObj<BoxCollider>(campivot.cam_component, mask, finger_position_in_screen);
        if (hitted != null)
        {
            Girl girl = hitted.GetComponent<Girl>();
            FlyingText flyint_text = hitted.GetComponent<FlyingText>();
            if (girl != null && !edit_window.gameObject.activeSelf)
            {
                if (girl != null)
                {
                    girl.Choosen();
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Per-frame driver. Game logic steps only while unpaused, but hover highlighting, UI texts,
    /// countdowns and audio update even while paused.
    /// </summary>
    public override void FrameFunc()
    {
        if (Globals.self != null)
        {
            if (logic_pause_counter == 0)
            {
                Globals.self.FrameFunc();
            }
            // Hover uses the live mouse position rather than finger 0.
            Vector2 finger_position_in_screen = Input.mousePosition;
            if (edit_window.gameObject.activeSelf && high_lighted_girl != null)
            {
                high_lighted_girl.HighLightOff();
                high_lighted_girl = null;
            }
            // Only layer 8 counts for hover; HighLightOff is called only when the hovered girl
            // changes or the pointer leaves all girls, so the highlight is not reset every frame.
            if (!edit_window.gameObject.activeSelf && !Globals.input.GetFingerByID(0).IsPositionOnCanvas(finger_position_in_screen))
            {
                int mask = 1 << 8;

                Girl hitted_girl = Globals.FingerRayToObj<Girl>(campivot.cam_component, mask, finger_position_in_screen);
                if (hitted_girl != null)
                {
                    if (hitted_girl != high_lighted_girl)
                    {
                        if (high_lighted_girl != null) { high_lighted_girl.HighLightOff(); }
                        hitted_girl.HighLight();
                        high_lighted_girl = hitted_girl;
                    }
                }
                else
                {
                    if (high_lighted_girl != null) { high_lighted_girl.HighLightOff(); }
                    high_lighted_girl = null;
                }
            }
        }
        base.FrameFunc();
        if (Globals.self != null)
        {
            // last_day holds the day seen on the previous frame (set below), so a smaller day
            // means the month has rolled over, for example 31 followed by 1. This counts a month
            // and opens the finance check, but only after the tutorial reaches the KPI step.
            if (Globals.self.date.Day < Globals.last_day && (int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.first_kpi_player_move)
            {
                GameEndingData.game_monthes++;
                SmallCommonWnd.open_check_finance_UI();
            }

            Globals.languageTable.SetText(clock_time, "date", Globals.self.date.Year.ToString(), Globals.self.date.Month.ToString(), Globals.self.date.Day.ToString(), Globals.self.date.Hour.ToString());

            foreach (GirlData girl_data in Globals.self.girl_datas)
            {
                if (girl_data.hired)
                {
                    // A sexy outfit or dirty voice resets the good-behavior streak on every frame
                    // it is worn.
                    if (girl_data.get_current_cloth().style == ClothStyleData.ClothStyleType.sexy_cloth_style || girl_data.get_current_voice().style == VoiceData.VoiceStyle.dirty)
                    {
                        girl_data.try_to_be_good_girl_days = 0;
                    }
                    // The news effect shows while a girl has any exposure and is not resting; the
                    // error log records a room that has no girl bound to it.
                    if (girl_data.exposure > Mathf.Epsilon && girl_data.rest_time == null)
                    {
                        if (girl_data.girl_ref.room.girl == null)
                        {
                            Debug.LogError(girl_data.girl_ref.gameObject.name + girl_data.girl_ref.room.gameObject.name + " player-level:" + Globals.self.office_level);
                        }
                        girl_data.girl_ref.room.PlayNewsEffect();
                    }
                    else
                    {
                        girl_data.girl_ref.room.StopNewsEffect();
                    }
                }
            }
            // Gift banners are shown only while the girl info window is the top window.
            if (girl_info.is_top())
            {
                banner_root.SetActive(true);
            }
            else
            {
                banner_root.SetActive(false);
            }

            // A letter threshold is passed when fans exceed base × (times + 1); times is then set
            // to fans / base rounded down. Example: base 1000, times 2, fans 3500 exceeds 3000, a
            // letter opens and times becomes 3. With times at 0 only the counter is set, and a
            // jump over several thresholds opens one letter.
            if (Globals.self.GetFansCount() > Globals.self.fans_send_letter_need_girl_fans_count_base * (Globals.self.fans_send_letter_times + 1))
            {
                if (Globals.self.fans_send_letter_times != 0)
                {
                    SmallCommonWnd.open_fans_letter_UI();
                    GameEndingData.fans_letters_count++;
                }
                Globals.self.fans_send_letter_times = Mathf.FloorToInt(Globals.self.GetFansCount() / Globals.self.fans_send_letter_need_girl_fans_count_base);
            }

            // Daily block that runs once per in-game day at hour 0.
            if (Globals.self.date.Hour == 0 && !is_day_function_has_done)
            {
                foreach (GirlData girl_data in Globals.self.GetHiredGirlList())
                {
                    // The girl with index_id 12 is not counted here.
                    if (girl_data.index_id != 12)
                    {
                        girl_data.menstruation_days += 1;
                    }
                    if (girl_data.bad_public_opinion_data.index <= 0.5f)
                    {
                        girl_data.try_to_be_good_girl_days += 1;
                    }
                    // Zero means no countdown is running; the prompt opens exactly when it drops
                    // from 1 to 0.
                    if (girl_data.days_to_get_suitable_salary > 0)
                    {
                        girl_data.days_to_get_suitable_salary -= 1;
                        if (girl_data.days_to_get_suitable_salary == 0)
                        {
                            SmallCommonWnd.open_girl_want_suitable_salary_UI(girl_data.girl_ref);
                        }
                    }
                    if (girl_data.days_to_leave > 0)
                    {
                        girl_data.days_to_leave -= 1;
                        if (girl_data.days_to_leave == 0)
                        {
                            SmallCommonWnd.open_girl_leave_UI(girl_data.girl_ref);
                        }
                    }
                }
                if (Globals.self.platform_signed != null && Globals.self.platform_signed.over_days > 0)
                {
                    Globals.self.platform_signed.over_days -= 1;
                }
                is_day_function_has_done = true;
            }
            // Re-arms the daily latch for the next midnight.
            if (Globals.self.date.Hour == 1 && is_day_function_has_done)
            {
                is_day_function_has_done = false;
            }

            // The boss ability button and its tooltip work only when no window is open above the
            // main one.
            if (wnd_list.Count == 1)
            {
                boss_ability_wnd_btn.interactable = true;
                boss_ability_wnd_btn.GetComponent<Tooltip>().enabled = true;
            }
            else
            {
                boss_ability_wnd_btn.interactable = false;
                boss_ability_wnd_btn.GetComponent<Tooltip>().enabled = false;
            }


            Globals.languageTable.SetText(day_to_ceremony, "day_to_ceremony", get_days_to_ceremony().ToString());

            // While debt is unpaid, the label shows the months left until debt_month reaches the
            // limit, and in the final month the days left including today. Example: the 28th of a
            // 30-day month gives 30 − 28 = 2, plus 1 = 3.
            if (Globals.self.debt_cash > 0)
            {
                day_to_pay_debt.transform.parent.gameObject.SetActive(true);
                if (Globals.self.debt_month < Globals.debt_month_have_to_pay)
                {
                    Globals.languageTable.SetText(day_to_pay_debt, "month_to_pay_debt", (Globals.debt_month_have_to_pay - Globals.self.debt_month).ToString());
                }
                else
                {
                    int days_in_month = DateTime.DaysInMonth(Globals.self.date.Year, Globals.self.date.Month);
                    TimeSpan time_span = new DateTime(Globals.self.date.Year, Globals.self.date.Month, days_in_month) -
                        new DateTime(Globals.self.date.Year, Globals.self.date.Month, Globals.self.date.Day);
                    int days_to_go = time_span.Days + 1;
                    Globals.languageTable.SetText(day_to_pay_debt, "day_to_pay_debt", days_to_go.ToString());
                }
            }
            else
            {
                day_to_pay_debt.transform.parent.gameObject.SetActive(false);
            }

            // Ceremonies fall on the 15th of even months. Opening one also moves the date forward
            // a day, so the next frame does not match the 15th again.
            List<int> year_2_months = new List<int> { 2, 4, 6, 8, 10, 12 };
            if (Globals.self.date.Day == 15 && year_2_months.Contains(Globals.self.date.Month) && (int)Globals.self.assist_idx >= (int)PlayerInfo.AssistTutorial.first_kpi_player_move)
            {
                SmallCommonWnd.open_go_ceremony_UI();
                Globals.self.date = Globals.self.date.AddDays(1.0f);
            }
            foreach (GirlData girl_data in Globals.self.girl_datas)
            {
                // A birthday prompt needs at least two hired girls, the birthday girl not resting,
                // and more than one hired girl at work, checked at 8:00 on her birthday. The clock
                // then moves forward an hour so the prompt does not repeat.
                if (girl_data.hired && Globals.self.GetHiredCount() > 1 && !Globals.self.rest_girls.Contains(girl_data) && Globals.self.date.Month == girl_data.birthday[(int)BirthdayDate.month]
&& Globals.self.date.Day == girl_data.birthday[(int)BirthdayDate.day] && Globals.self.date.Hour == 8 && Globals.self.rest_girls.Count < Globals.self.GetHiredCount() - 1)
                {
                    SmallCommonWnd.open_check_girl_birthday_UI(girl_data.girl_ref);
                    Globals.self.date = Globals.self.date.AddHours(1.0f);
                }
            }

            // One-shot test switches: each is cleared before acting, so it fires once.
            if (Globals.test_birthday_live)
            {
                Globals.test_birthday_live = false;
                SmallCommonWnd.open_check_girl_birthday_UI(Globals.self.GetHiredGirl().girl_ref);
            }
            if (Globals.test_cannot_pay)
            {
                Globals.test_cannot_pay = false;
                SleepThenCallFunction(3.0f, () => { SmallCommonWnd.open_cannot_pay_UI(); }, true);
            }

            // platform_level_up_need_fans_count is indexed by level − 1, so levels start at 1. At
            // most one level is gained per frame; further levels follow on later frames if fans
            // still exceed the next threshold.
            if (Globals.self.platform_level < Globals.self.platform_highest_level && Globals.self.GetFansCount() > Globals.self.platform_level_up_need_fans_count[Globals.self.platform_level - 1])
            {
                if (Globals.self.targets.Contains(("up_platform_level")))
                {
                    Globals.office_scene.achieve_target_dialog(("up_platform_level"));
                }
                Globals.self.platform_level++;
                Globals.self.update_three_platforms(Globals.self.platform_level);
                SmallCommonWnd.open_check_new_platforms_UI();
                string event_key = "platform_level_up";
                Dictionary<string, object> segmentation = new Dictionary<string, object>();
                segmentation.Add("previous_platform_level", Globals.self.platform_level - 1);
                segmentation.Add("game_date", Globals.self.date.ToString("yyyy-MM-dd"));
                // Analytics event carrying the level before the increase and the in-game date.
                CountlyMethods.RecordEvent(event_key, segmentation);
                if (Globals.self.platform_level == 5)
                {
                    if (Globals.steam_launch)
                    {
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.platform_lv5);
                    }
                }
            }
            // Stored after all checks so the month-rollover test above compares against the
            // previous frame.
            Globals.last_day = Globals.self.date.Day;


            // This target completes only once every hired girl's bad public opinion index is
            // approximately zero.
            if (Globals.self.targets.Contains(("clear_all_girls_bad_public_opinion_index")))
            {
                bool clear_all_bad_pblc = true;
                foreach (GirlData girl_data in Globals.self.girl_datas)
                {
                    if (girl_data.hired && !Mathf.Approximately(girl_data.bad_public_opinion_data.index, 0))
                    {
                        clear_all_bad_pblc = false;
                        break;
                    }
                }
                if (clear_all_bad_pblc)
                {
                    Globals.office_scene.achieve_target_dialog(("clear_all_girls_bad_public_opinion_index"));
                }
            }
            if (Globals.self.targets.Contains(("one_girl_has_100_live_score")))
            {
                foreach (GirlData girl_data in Globals.self.girl_datas)
                {
                    // This target completes when a hired girl who is not waiting for a report has
                    // a live_score of 250 or more, and only while the arrange window is closed.
                    if (girl_data.hired && !girl_data.is_wait_for_report() && !arrange_live_program_wnd.IsOpen() && girl_data.live_data.live_score >= 250f)
                    {
                        Globals.office_scene.achieve_target_dialog(("one_girl_has_100_live_score"));
                        break;
                    }
                }
            }
        }

        //禁用声音
        float min_distance = Mathf.Infinity;
        // Audio focus: every hired girl is muted each frame and the one nearest to the camera
        // pivot is found.
        Girl nearest_girl = null;
        for (int i=0; i<girls.Count; i++)
        {
            if (girls[i].girl_data.hired)
            {
                if (girls[i].audioSource.mute != true)
                {
                    girls[i].audioSource.mute = true;
                }
                float distance = Vector3.Distance(campivot.transform.position, girls[i].transform.position);
                if (distance < min_distance)
                {
                    min_distance = distance;
                    nearest_girl = girls[i];
                }
            }
        }
        if (nearest_girl != null && nearest_girl.girl_data.live_program_has_bgm())
        {
            // The distance is scaled by zoom, camera size over the maximum size, so zooming in
            // brings a girl closer. Example: a distance of 200 at half the maximum size scales to
            // 100, under 140, so she is heard and the background music is muted.
            float distance_on_screen = Vector3.Distance(campivot.cam_component.transform.position, nearest_girl.transform.position) * (campivot.cam_component.orthographicSize / CameraPivotController.orthographicSize_max);
            if (distance_on_screen < 140)
            {
                nearest_girl.audioSource.mute = false;
                Globals.bgm_player.audioSource.mute = true;
                // The girl plays at the background music volume, so switching between the two
                // keeps the level the same.
                nearest_girl.audioSource.volume = Globals.bgm_player.audioSource.volume;
            }
            else
            {
                if (Globals.bgm_player.audioSource.mute != false)
                {
                    Globals.bgm_player.audioSource.mute = false;
                }
            }
        }
        else
        {
            if (Globals.bgm_player.audioSource.mute != false)
            {
                Globals.bgm_player.audioSource.mute = false;
            }
        }

        // At most one banner starts per frame: a lane is picked at random and used only if it is
        // empty, so a waiting banner may wait several frames.
        if (wait_banner_queue.Count != 0)
        {
            int queue_idx = UnityEngine.Random.Range(0, banner_queue_list.Count);
            if (banner_queue_list[queue_idx].Count == 0)
            {
                Banner banner_ = wait_banner_queue.Dequeue();
                banner_.show_moving_banner(queue_idx);
            }
        }
    }

    /// <summary>
    /// Sets the flag before the first call, because FunctionsCallOnceInAWhile only reschedules
    /// itself while the flag is set.
    /// </summary>
    public void start_FunctionsCallOnceInAWhile()
    {
        func_can_call_once_in_a_while = true;
        FunctionsCallOnceInAWhile();
    }

    /// <summary>
    /// Stops only the rescheduling: a run already scheduled still fires once, finds the flag false,
    /// does nothing and schedules no further run.
    /// </summary>
    public void stop_FunctionsCallOnceInAWhile()
    {
        func_can_call_once_in_a_while = false;
    }

    /// <summary>
    /// Self-rescheduling periodic tick. It stops for good once Globals.self or the scene is gone.
    /// While paused it skips the work but keeps rescheduling, and the interval is read again each
    /// time, so a speed change applies from the next tick.
    /// </summary>
    public void FunctionsCallOnceInAWhile()
    {
        if (Globals.self == null || Globals.office_scene == null)
        {
            func_can_call_once_in_a_while = false;
            return;
        }
        if (SceneManager.GetActiveScene().name == "office" && logic_pause_counter == 0 && func_can_call_once_in_a_while)
        {
            auto_collect_all_gifts();
            wait_special_fans_news();
            add_up_total_sexy_program_time();
            if (Globals.self.platform_signed != null)
            {
                Globals.self.platform_signed.traffic_decrease_per_second();
            }
            // The inner check repeats the pause condition because the calls above can open
            // windows.
            if (logic_pause_counter == 0)
            {
                Globals.self.FunctionsCallOnceInAWhile(get_function_call_once_duration());
            }
        }
        if (func_can_call_once_in_a_while)
        {
            SleepThenCallFunction(get_function_call_once_duration(), () => {
                FunctionsCallOnceInAWhile();
            }, true);
        }
    }

    /// <summary>
    /// Starts the jail loop; the int form of UnityEngine.Random.Range excludes the maximum, so the
    /// first check comes after 60 to 119 seconds.
    /// </summary>
    public void LoopFunctionsBegin()
    {
        SleepThenCallFunction(UnityEngine.Random.Range(60, 120), () => {
            check_jail();
        }, false);
    }

    /// <summary>
    /// Rolls for the boss being jailed and schedules the next roll. Chance is a percent: 1 if any
    /// hired girl doing a sexy live has over 50000 fans, plus, for each such girl, index × 8 and
    /// one per further 10000 fans, both truncated. Example: one girl with 80000 fans and index 0.5
    /// gives 1 + 4 + 3 = 8, an 8% chance. A jail pushes the next roll to 180–359 seconds, otherwise
    /// 60–119.
    /// </summary>
    public void check_jail()
    {
        if (Globals.office_scene == null || Globals.self == null)
        {
            return;
        }
        int prob = 0;
        foreach (GirlData girl_data in Globals.self.GetHiredGirlList())
        {
            if (girl_data.is_doing_sexy_live() && girl_data.fans_data.fans_count > 50000)
            {
                prob = 1;
            }
        }
        foreach (GirlData girl_data in Globals.self.GetHiredGirlList())
        {
            if (girl_data.is_doing_sexy_live() && girl_data.fans_data.fans_count > 50000)
            {
                prob += (int)(girl_data.bad_public_opinion_data.index * 8);
                prob += (int)((girl_data.fans_data.fans_count - 50000) / 10000);
            }
        }
        if (UnityEngine.Random.Range(0, 100) < prob)
        {
            SmallCommonWnd.open_boss_jail_UI();
            SleepThenCallFunction(UnityEngine.Random.Range(180, 360), () => {
                check_jail();
            }, false);
        }
        else
        {
            SleepThenCallFunction(UnityEngine.Random.Range(60, 120), () => {
                check_jail();
            }, false);
        }
    }

    /// <summary>
    /// Periodic interval as the inverse of the speed rate: 1 at 1×, 0.25 at 4×.
    /// </summary>
    public float get_function_call_once_duration()
    {
        return (float)1 / time_speed_rates[(int)time_speed_type];
    }

    public float get_time_speed_up_rate()
    {
        return (float)time_speed_rates[(int)time_speed_type];
    }

    /// <summary>
    /// Adds nothing to the base fixed-step work.
    /// </summary>
    public override void FixedFrameFunc()
    {

        base.FixedFrameFunc();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    /// <summary>
    /// Applies a cash delta and returns whether it was applied. A result below zero is refused
    /// without changing cash: with auto_ask_for_debt and existing debt the over-cost window opens,
    /// without debt a loan is offered using the delta and the would-be balance truncated to int. A
    /// successful change saves the game, so every cash change is written to disk.
    /// </summary>
    public bool ChangeCash(float delta, Button btn = null, bool auto_ask_for_debt=true)
    {
        // Pulse on the cash label: 1.25 scale, then 0.9, then back to 1.0 over about 0.6 seconds,
        // played even when the change is refused.
        cash_ui_mover.ScaleToTarget(1.25f, 0.2f);
        SleepThenCallFunction(0.2f, () => { cash_ui_mover.ScaleToTarget(0.9f, 0.3f); }, true);
        SleepThenCallFunction(0.5f, () => { cash_ui_mover.ScaleToTarget(1.0f, 0.1f); }, true);
        float cash_current = (float)Globals.self.cash_amount;
        cash_current += delta;
        // Only gains count toward the quarter and month income totals and the best month seen so
        // far.
        if (delta > Mathf.Epsilon)
        {
            Globals.self.cash_increase_during_quarter += delta;
            Globals.self.cash_increase_during_month += delta;
            audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/collect_gifts_" + UnityEngine.Random.Range(0, 2)));
            if (Globals.self.cash_increase_during_month_max < Globals.self.cash_increase_during_month)
            {
                Globals.self.cash_increase_during_month_max = Globals.self.cash_increase_during_month;
            }
        }
        if (cash_current < -Mathf.Epsilon)
        {
            if (auto_ask_for_debt)
            {
                if (Globals.self.debt_cash > 0)
                {
                    SmallCommonWnd.open_over_cost_UI();
                    return false;
                }
                else
                {
                    SmallCommonWnd.open_receive_debt_UI((int)delta, (int)cash_current);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            // Spending with a source button shows the cost popup at that button; spending without
            // one shows nothing.
            if (delta < 0 && btn != null)
            {
                cash_cost.gameObject.SetActive(true);
                cash_cost.transform.position = btn.transform.position;
                cash_cost.audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/sfx_pickup_purchase"));
                cash_cost.SetDelta(delta);
            }
        }
        Globals.self.cash_amount = cash_current;
        // During the KPI step, reaching more than first_kpi_cash with no debt completes the target
        // and advances the tutorial.
        if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.first_kpi_player_move)
        {
            if ((float)Globals.self.cash_amount > Globals.first_kpi_cash && Globals.self.debt_cash < Mathf.Epsilon)
            {
                achieve_target_dialog(MultiLanguageTable.GetText("first_kpi_target", Globals.first_kpi_cash.ToString()));
                Globals.self.assist_idx++;
                NextAssist();
            }
        }
        UpdateCash();
        Globals.self.save_to_file();
        if (Globals.steam_launch == true)
        {
            // Thresholds are checked on every successful change; unlocking an achievement that is
            // already unlocked is left to the achievements helper.
            if ((float)Globals.self.cash_amount >= 1e5f)
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.cash_100K);
            }
            if ((float)Globals.self.cash_amount >= 1e6f)
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.cash_1M);
            }
            if ((float)Globals.self.cash_amount >= 1e7f)
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.cash_10M);
            }
            if ((float)Globals.self.cash_amount >= 8.848e7f)
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.cash_8848W);
            }
            if ((float)Globals.self.cash_amount >= 1e8f)
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.cash_100M);
            }
        }
        return true;
    }

    /// <summary>
    /// The label shows the integer part only, for example 1234.9 as ￥1234.
    /// </summary>
    public void UpdateCash()
    {
        cash.text = "￥" + ((int)((float)Globals.self.cash_amount)).ToString();
    }

    /// <summary>
    /// Returns the room at room_idx in the current office, or null when the index is out of range,
    /// negative values included.
    /// </summary>
    public Room GetRoom(int room_idx)
    {
        for (int i = 0; i < office_list[Globals.self.office_level].rooms.Count; i++)
        {
            if (room_idx == i)
                return office_list[Globals.self.office_level].rooms[i];
        }
        return null;
    }

    /// <summary>
    /// Index of the first room without a girl in the current office, or -1 when all rooms are
    /// taken.
    /// </summary>
    public int GetUnusedRoom()
    {
        for (int i = 0; i < office_list[Globals.self.office_level].rooms.Count; i++)
        {
            if (office_list[Globals.self.office_level].rooms[i].girl == null)
                return i;
        }
        return -1;
    }

    public void Punish(GirlData girl_data)
    {
        punish.girl_ref = girl_data.girl_ref;
        punish.Open();
    }

    public void PunishWarning()
    {
        punish_warning.Open();
    }

    /// <summary>
    /// Pays off the whole debt at once. Too little cash shows a message and returns false.
    /// Otherwise ChangeCash spends it, and only when that succeeds are debt and its month count
    /// cleared and the clear_debt target completed.
    /// </summary>
    public bool PayDebt(Button pay_debt_btn)
    {
        if (Globals.self.debt_cash > (float)Globals.self.cash_amount)
        {
            Globals.tipDisplay.Msg("not_enough_cash");
            return false;
        }
        else
        {
            if (ChangeCash(-Globals.self.debt_cash, pay_debt_btn))
            {
                Globals.self.debt_cash = 0;
                Globals.self.debt_month = 0;
                Globals.office_scene.achieve_target_dialog("clear_debt");
            }
            return true;
        }
    }

    /// <summary>
    /// The formatted message for this name is itself the target string, so the same name is never
    /// added twice.
    /// </summary>
    public void NewWechatTarget(string name)
    {
        if (!Globals.self.targets.Contains(MultiLanguageTable.GetText("target_new_wechats", name)))
        {
            Globals.self.targets.Add(MultiLanguageTable.GetText("target_new_wechats", name));
            UpdateTargetUI();
        }
    }

    /// <summary>
    /// The target is removed through achieve_target_dialog, so the player sees the completion
    /// popup.
    /// </summary>
    public void RemoveWechatTarget(string name)
    {
        if (Globals.self.targets.Contains(MultiLanguageTable.GetText("target_new_wechats", name)))
        {
            Globals.office_scene.achieve_target_dialog(MultiLanguageTable.GetText("target_new_wechats", name));
        }
    }

    /// <summary>
    /// Hides the chats of the girl shown before, if she differs, then shows the new girl's chats
    /// and opens the window.
    /// </summary>
    public void OpenWechat(Girl girl)
    {
        if (we_chat.girl != girl && we_chat.girl != null)
        {
            we_chat.girl.HideAllChatsUI();
        }
        we_chat.girl = girl;
        we_chat.girl.ShowAllChatsUI();
        we_chat.OpenWindow();
    }

    /// <summary>
    /// Plays one random clip when girl voices are enabled, the shared cooldown has expired and the
    /// array is not empty. A played clip starts a 5-second cooldown for every girl. Returns true
    /// only when a clip was played.
    /// </summary>
    public bool PlayGirlVoice(Girl girl, AudioClip[] voices)
    {
        if (Globals.LevelController.audio_settings.audio_options._girl_voice_enabled)
        {
            if (voice_ready && voices.Length > 0)
            {
                girl.voice_audio.PlayOneShot(voices[UnityEngine.Random.Range(0, voices.Length)]);
                voice_ready = false;
                VoiceReadyTimer = SleepThenCallFunction(5.0f, () => { VoiceReady(); }, false);
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Ends the shared voice cooldown; office_level_up calls it directly to clear the cooldown.
    /// </summary>
    private void VoiceReady()
    {
        voice_ready = true;
        VoiceReadyTimer = null;
    }

    private void OnApplicationQuit()
    {
        Globals.self.save_to_file();
        Globals.create_zip_and_delete_directory();
    }

    /// <summary>
    /// Leaves for the title scene: the periodic loop is stopped, input is blocked by disabling the
    /// EventSystem during the fade, and the save is written and archived before the scene loads.
    /// Globals.self is cleared after loading, which makes any remaining periodic or jail callbacks
    /// return early.
    /// </summary>
    public void to_title()
    {
        stop_FunctionsCallOnceInAWhile();
        float fade_time = 1.0f;
        Globals.canvases_cache.Clear();
        EventSystem.current.enabled = false;
        Globals.self.save_to_file();
        Globals.create_zip();
        cam_screen_effect.FadeToBlack(() =>
        {
            SceneManager.LoadScene("Title");
            Globals.self = null;
        }, false, fade_time);
    }

    /// <summary>
    /// Moves to the next office level behind a one-second fade: one pause unit is released and all
    /// scheduled actions are cleared. After the fade, furniture is recycled, the models are
    /// swapped, girls are rebound to their rooms, and the camera limits, room list and both timer
    /// loops are rebuilt for the new level.
    /// </summary>
    public void office_level_up()
    {
        PauseTime(false);
        ClearAllActions();
        float waiting_time = 1.0f;
        cam_screen_effect.FadeToBlack(null, false, waiting_time);
        SleepThenCallFunction(waiting_time, () =>
        {
            // Must run before office_level is increased, since it reads both the current level and
            // the next.
            recycle_furnitures_on_level_up();
            office_list[Globals.self.office_level].gameObject.SetActive(false);
            office_list[Globals.self.office_level].rooms_root.SetActive(false);
            office_list[Globals.self.office_level + 1].gameObject.SetActive(true);
            office_list[Globals.self.office_level + 1].rooms_root.SetActive(true);
            Globals.self.office_level++;
            Globals.office_scene.achieve_target_dialog("rent_a_room_target");
            if (!Globals.self.targets.Contains("fans_meeting_target") && Globals.self.office_level == 1)
            {
                Globals.self.targets.Add("fans_meeting_target");
                Globals.office_scene.UpdateTargetUI();
                BigCommonWnd.open_new_target_UI(MultiLanguageTable.GetText("fans_meeting_target"));
            }
            foreach (GirlData girl_data in Globals.self.girl_datas)
            {
                if (girl_data.hired)
                {
                    // Hired girls keep their saved room index in the new office.
                    girl_data.girl_ref.up_to_new_office(girl_data.room_idx);
                    girl_data.girl_ref.Init(false);
                }
            }
            CompanyName(Globals.self.company_name);
            cam_screen_effect.RecoverFromBlack(null, waiting_time);
            campivot.Restriction_min = office_list[Globals.self.office_level].camera_restriction;
            room_data_panel.controller_ref.room_list_ref = office_list[Globals.self.office_level].rooms;
            // Scheduled actions were cleared above, so both loops are started again here.
            FunctionsCallOnceInAWhile();
            LoopFunctionsBegin();
            VoiceReady();
            Globals.self.save_to_file();
            string event_key = "office_level_up";
            Dictionary<string, object> segmentation = new Dictionary<string, object>();
            segmentation.Add("previous_office_level", Globals.self.office_level - 1);
            segmentation.Add("game_date", Globals.self.date.ToString("yyyy-MM-dd"));
            CountlyMethods.RecordEvent(event_key, segmentation);
            if (Globals.steam_launch)
            {
                // office_level has already been increased, so reaching level 1 unlocks office_lv2,
                // and so on up to level 3.
                switch (Globals.self.office_level)
                {
                    case 1:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.office_lv2);
                        break;
                    case 2:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.office_lv3);
                        break;
                    case 3:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.office_lv4);
                        break;
                }
            }
        }, true);
    }

    public void test_countly_record_event()
    {
        string event_key = "test_countly";
        Dictionary<string, object> segmentation = new Dictionary<string, object>();
        segmentation.Add("date", Globals.self.date.ToString("yyyy-MM-dd"));
        CountlyMethods.RecordEvent(event_key, segmentation);
    }

    /// <summary>
    /// Completes a target only by exact string match: it is removed, a feedback window shows its
    /// translated text, and the target label is refreshed. An absent string changes nothing.
    /// </summary>
    public void achieve_target_dialog(string target_str)
    {
        if (Globals.self.targets.Contains(target_str))
        {
            Globals.self.targets.Remove(target_str);
            BigCommonWnd.open_target_feedback_UI(MultiLanguageTable.GetText(target_str));
            UpdateTargetUI();
        }
    }

    /// <summary>
    /// Queues a big-gift banner for FrameFunc to show. gift_data.name is expected to be one of the
    /// five names below. The copy is parented next to the banner templates with its local transform
    /// reset, and it is given the girl's stage name, the gift name and the count.
    /// </summary>
    public void show_big_gift(GirlData girl_data, GiftData gift_data, int gift_count)
    {
        GameObject banner_obj = new GameObject();
        if (gift_data.name == "sport_car")
        {
            banner_obj = Instantiate(sport_car_banner.gameObject);
        }
        else if (gift_data.name == "yacht")
        {
            banner_obj = Instantiate(yacht_banner.gameObject);
        }
        else if (gift_data.name == "house")
        {
            banner_obj = Instantiate(house_banner.gameObject);
        }
        else if (gift_data.name == "airplane")
        {
            banner_obj = Instantiate(airplane_banner.gameObject);
        }
        else if (gift_data.name == "propose")
        {
            banner_obj = Instantiate(propose_banner.gameObject);
        }
        banner_obj.transform.SetParent(sport_car_banner.transform.parent);
        banner_obj.transform.localScale = Vector3.one;
        banner_obj.transform.localRotation = Quaternion.identity;
        banner_obj.transform.localPosition = Vector3.zero;
        banner_obj.GetComponent<Banner>().girl_stage_name = girl_data.stage_name;
        banner_obj.GetComponent<Banner>().gift_name = gift_data.name;
        banner_obj.GetComponent<Banner>().gift_count = gift_count;
        int queue_idx = UnityEngine.Random.Range(0, banner_queue_list.Count);
        wait_banner_queue.Enqueue(banner_obj.GetComponent<Banner>());
    }

    /// <summary>
    /// Adds or removes one pause unit, never going below zero. Girl animators stop while any pause
    /// is held. The icon shows go_on and is clickable only when the space pause is the single
    /// pause; with other pauses held it cannot be clicked. Example: space pause at 1, a window
    /// pause brings 2 and locks the icon, and closing the window brings 1 and unlocks it.
    /// </summary>
    public void PauseTime(bool pause)
    {
        if (pause)
        {
            logic_pause_counter++;
        }
        else
        {
            if (logic_pause_counter > 0)
            {
                logic_pause_counter--;
            }
        }
        for (int i = 0; i < girls.Count; i++)
        {
            Girl girl = girls[i];
            if (girl.animator != null)
            {
                if (logic_pause_counter == 0)
                {
                    girl.animator.enabled = true;
                }
                else
                {
                    girl.animator.enabled = false;
                }
            }
        }
        if (logic_pause_counter > 0 && space_pausing)
        {
            pause_and_go_on_icon.image.sprite = Resources.Load<Sprite>("UI/go_on");
            pause_and_go_on_icon.interactable = true;
            if (logic_pause_counter > 1)
            {
                pause_and_go_on_icon.interactable = false;
            }
        }
        if (logic_pause_counter > 0 && !space_pausing)
        {
            pause_and_go_on_icon.image.sprite = Resources.Load<Sprite>("UI/pause");
            pause_and_go_on_icon.interactable = false;
        }
        if (logic_pause_counter == 0)
        {
            pause_and_go_on_icon.image.sprite = Resources.Load<Sprite>("UI/pause");
            pause_and_go_on_icon.interactable = true;
        }
    }

    public void TimeSpeedUp()
    {
        TimeSpeedUp(string.Empty);
    }

    /// <summary>
    /// Raises speed one step, up to 4×, or up to 8× when the eight-speed test switch is on. At the
    /// cap it returns true and changes nothing. Otherwise the label, every girl animator and the
    /// delivery animator take the new rate.
    /// </summary>
    public bool TimeSpeedUp(string key)
    {
        if (Globals.test_use_eight_time_speed)
        {
            if (time_speed_type == TimeSpeedType.eight_times_speed)
            {
                time_speed_type = TimeSpeedType.eight_times_speed;
                return true;
            }
            time_speed_type++;
        }
        else
        {
            if (time_speed_type == TimeSpeedType.four_times_speed)
            {
                time_speed_type = TimeSpeedType.four_times_speed;
                return true;
            }
            time_speed_type++;
        }
        time_speed_text.text = "X" + time_speed_rates[(int)time_speed_type].ToString();

        foreach (Girl girl in girls)
        {
            girl.animator.speed = time_speed_rates[(int)time_speed_type];
        }
        sf_express_prefab.GetComponent<Animator>().speed = time_speed_rates[(int)time_speed_type];
        return false;
    }

    public void TimeSpeedDown()
    {
        TimeSpeedDown(string.Empty);
    }

    /// <summary>
    /// Lowers speed one step; at 1× it returns true and changes nothing.
    /// </summary>
    public bool TimeSpeedDown(string key)
    {
        if (time_speed_type == TimeSpeedType.one_speed)
        {
            time_speed_type = TimeSpeedType.one_speed;
            return true;
        }
        time_speed_type--;
        time_speed_text.text = "X" + time_speed_rates[(int)time_speed_type].ToString();
        foreach (Girl girl in girls)
        {
            girl.animator.speed = time_speed_rates[(int)time_speed_type];
        }
        sf_express_prefab.GetComponent<Animator>().speed = time_speed_rates[(int)time_speed_type];
        return false;
    }

    /// <summary>
    /// Back to 1×, updating the same label and animators as a speed change does.
    /// </summary>
    public void TimeSpeedRecoverToInit()
    {
        time_speed_type = TimeSpeedType.one_speed;
        time_speed_text.text = "X" + time_speed_rates[(int)time_speed_type].ToString();
        foreach (Girl girl in girls)
        {
            girl.animator.speed = time_speed_rates[(int)time_speed_type];
        }
        sf_express_prefab.GetComponent<Animator>().speed = time_speed_rates[(int)time_speed_type];
    }

    /// <summary>
    /// Adds boss experience and shows a popup at the given position, only below the maximum boss
    /// level; will_up is passed on to the popup.
    /// </summary>
    public void ChangeEX(int increase, Vector3 position, bool will_up=true)
    {
        if (Globals.self.boss_data.boss_level < Globals.self.boss_data.boss_max_level)
        {
            Globals.self.boss_data.EX_increase(increase);
            EX_increase_tip.gameObject.SetActive(true);
            EX_increase_tip.transform.position = position;
            EX_increase_tip.SetDelta(increase, will_up);
            Color origin = new Color(EX_slider_slip.color.r, EX_slider_slip.color.g, EX_slider_slip.color.b, EX_slider_slip.color.a);
            EX_slider_slip.GetComponent<UIColorChanger>().ChangeImageColorThenRecover(Color.green);
            update_EX_slider();
        }
    }

    /// <summary>
    /// Bar width is the experience ratio times the frame width, for example 0.3 × 200 = 60; at the
    /// maximum level the bar is full and the level text gets a MAX suffix. The tooltip reads
    /// EXP_need at the current level, so that table needs an entry at boss_max_level too.
    /// </summary>
    public void update_EX_slider()
    {
        if (Globals.self.boss_data.boss_level < Globals.self.boss_data.boss_max_level)
        {
            EX_slider_slip.rectTransform.sizeDelta = new Vector2(Globals.self.boss_data.get_EXP_ratio() * EX_slider_frame.rectTransform.sizeDelta.x, EX_slider_slip.rectTransform.sizeDelta.y);
            Globals.languageTable.SetText(boss_level, "boss_level", Globals.self.boss_data.boss_level.ToString());
        }
        else
        {
            EX_slider_slip.rectTransform.sizeDelta = new Vector2(EX_slider_frame.rectTransform.sizeDelta.x, EX_slider_slip.rectTransform.sizeDelta.y);
            Globals.languageTable.SetText(boss_level, "boss_level", Globals.self.boss_data.boss_level.ToString());
            boss_level.text += "（MAX）";
        }
        EX_tooltip.left_str = string.Empty;
        EX_tooltip.left_str += MultiLanguageTable.GetText("EXP_in_tooltip", Globals.self.boss_data.EXP.ToString(), Globals.self.boss_data.EXP_need[Globals.self.boss_data.boss_level].ToString()) + "\n\n";
        EX_tooltip.left_str += MultiLanguageTable.GetText("click_here_to_enter_boss_wnd");
        // The red badge and the extra tooltip line appear only while unspent ability points
        // remain.
        if (Globals.self.boss_data.ability_point > 0)
        {
            red_point.SetActive(true);
            red_point.GetComponentInChildren<MultiLanguageUIText>().text = Globals.self.boss_data.ability_point.ToString();
            boss_ability_wnd_btn.GetComponent<TooltipController>().left_str = MultiLanguageTable.GetText("click_here_to_enter_boss_wnd");
            boss_ability_wnd_btn.GetComponent<TooltipController>().left_str += "\n" + MultiLanguageTable.GetText("boss_ability_point", Globals.self.boss_data.ability_point.ToString());
        }
        else
        {
            red_point.SetActive(false);
            boss_ability_wnd_btn.GetComponent<TooltipController>().left_str = MultiLanguageTable.GetText("click_here_to_enter_boss_wnd");
        }
    }

    /// <summary>
    /// Adds up count × value of each hired girl's gifts, zeroes all counts, and tells each girl
    /// what she earned. Example: 3 gifts worth 10 and 1 worth 50 give her 80. The total is then
    /// paid through ChangeCash once, turned into boss experience and shown at the cash label. It
    /// runs even when the total is 0, which still saves the game.
    /// </summary>
    public int collect_all_gifts()
    {
        int money = 0;
        foreach (GirlData girl_data in Globals.self.GetHiredGirlList())
        {
            int value = 0;
            foreach (GiftGain gift in girl_data.gift_gain_list)
            {
                if (gift.count > 0)
                {
                    value += gift.count * gift.data_ref.value;
                }
            }
            foreach (GiftGain gift in girl_data.gift_gain_list)
            {
                gift.count = 0;
            }
            girl_data.ask_salary_when_earn_money(value);
            money += value;
        }
        GameEndingData.total_company_income += money;
        ChangeCash(money, null);
        ChangeEX(BossExIncreaseDatas.get_collect_gifts_EX(money), EX_slider_frame.transform.position, false);
        cash_cost.gameObject.SetActive(true);
        cash_cost.transform.position = cash.transform.position;
        cash_cost.SetDelta(money, false);
        return money;
    }

    /// <summary>
    /// Clears furniture from the current office's rooms, both the data and the scene objects, and
    /// then places a live table and board in each room's data using the editable blocks of the next
    /// office's room with the same child index. The next office's rooms root must have at least as
    /// many children as the current one.
    /// </summary>
    public void recycle_furnitures_on_level_up()
    {
        List<Room> room_list = new List<Room>();
        for (int i = 0; i < office_list[Globals.self.office_level].rooms_root.transform.childCount; i++)
        {
            room_list.Add(office_list[Globals.self.office_level].rooms_root.transform.GetChild(i).GetComponent<Room>());
        }
        List<Room> next_room_list = new List<Room>();
        for (int i = 0; i < office_list[Globals.self.office_level].rooms_root.transform.childCount; i++)
        {
            next_room_list.Add(office_list[Globals.self.office_level + 1].rooms_root.transform.GetChild(i).GetComponent<Room>());
        }
        foreach (Room room in room_list)
        {
            room.room_data_ref.recycle_furnitures();
            foreach (FurnitureGameObj furniture_obj in room.furniture_objs)
            {
                Destroy(furniture_obj.gameObject);
            }
            room.furniture_objs.Clear();
        }
        for (int i = 0; i < room_list.Count; i++)
        {
            room_list[i].room_data_ref.auto_place_live_table_bgboard(next_room_list[i].EditableBlocksInInspector);
        }
    }

    public void open_game_ending_wnd()
    {
        game_ending_wnd.Open();
    }

    public void test_boss_jail()
    {
        SmallCommonWnd.open_boss_jail_UI();
    }

    /// <summary>
    /// Days until the next ceremony on the 15th of an even month, counting the target day. Before
    /// the 15th, (month − 1) / 2 selects this or the next even month; from the 15th on, month % 12
    /// / 2 selects the following one, wrapping December into February of next year. Example: 10
    /// March at 0:00 selects 15 April, 36 days away, so it returns 37.
    /// </summary>
    public int get_days_to_ceremony()
    {
        List<int> year_2_months = new List<int> { 2, 4, 6, 8, 10, 12 };
        int month = 0;
        int year = 0;
        if (Globals.self.date.Day < 15)
        {
            month = (Globals.self.date.Month - 1) / 2;
            year = Globals.self.date.Year;
        }
        else
        {
            month = Globals.self.date.Month % 12 / 2;
            if (Globals.self.date.Month == 12)
            {
                year = Globals.self.date.Year + 1;
            }
            else
            {
                year = Globals.self.date.Year;
            }
        }
        TimeSpan time_span = new DateTime(year, year_2_months[month], 15) - Globals.self.date;
        int days_to_go = time_span.Days + 1;
        return days_to_go;
    }

    /// <summary>
    /// Test helper: builds the localized title and body of one news entry, with two fixed
    /// placeholder arguments, then shows the text and copies it to the system clipboard.
    /// </summary>
    public void get_harmonized_erotic_news(int idx)
    {
        string description = string.Empty;
        description += "“不雅”新闻" + idx.ToString() + " 标题：";
        description += MultiLanguageTable.GetText("erotic-news-title-" + idx.ToString(), "主播A", "平台B");
        description += "\n";
        description += "“不雅”新闻" + idx.ToString() + " 正文：";
        description += MultiLanguageTable.GetText("erotic-news-main-text-" + idx.ToString(), "主播A", "平台B");
        description += "\n";
        test_text.text = description;
        GUIUtility.systemCopyBuffer = description;
    }

    /// <summary>
    /// Test helper that triggers every random event prefab on the first hired girl.
    /// </summary>
    public void test_random_events()
    {
        GirlData girl_data = Globals.self.GetHiredGirl();
        foreach (RandomEvent random_event in Globals.self.random_event_prefab_list)
        {
            girl_data.purpose_random_event_happen(random_event);
        }
    }

    /// <summary>
    /// Test helper that opens one special fans news window per letter prefab, each for the first
    /// hired girl.
    /// </summary>
    public void test_special_fans_letter_news()
    {
        GirlData girl_data = Globals.self.GetHiredGirl();
        foreach (FansLetter fans_letter_prefab in Globals.self.fans_special_letter_prefab_list)
        {
            FansLetter fans_letter = new FansLetter(fans_letter_prefab);
            SmallCommonWnd.open_special_fans_news_UI(new SpecialFansNewsData(girl_data, fans_letter));
        }
    }

    /// <summary>
    /// Test helper that triggers only the random events whose name equals the given literal.
    /// </summary>
    public void test_platform_over()
    {
        GirlData girl_data = Globals.self.GetHiredGirl();
        foreach (RandomEvent random_event in Globals.self.random_event_prefab_list)
        {
            if (random_event.name == "平台倒闭")
            {
                girl_data.purpose_random_event_happen(random_event);
            }
        }
    }

    /// <summary>
    /// Tooltip listing all current targets, numbered from 1 and translated, or no_target when the
    /// list is empty. The trailing newline is cut before splitting, so two targets give three left
    /// lines (header, 1 and 2) and no right column.
    /// </summary>
    public class TargetsTooltipData : TooltipData
    {
        public TargetsTooltipData() : base() { }

        public override void create_data_text()
        {
            string res = String.Empty;
            res += MultiLanguageTable.GetText("all_targets") + "：" + "\n";
            if (Globals.self.targets.Count > 0)
            {
                for (int i = 0; i < Globals.self.targets.Count; i++)
                {
                    res += (i + 1).ToString() + "、" + MultiLanguageTable.GetText(Globals.self.targets[i]) + "\n";
                }
            }
            else
            {
                res += MultiLanguageTable.GetText("no_target") + "\n";
            }
            res = res.Substring(0, res.Length - 1);
            left_texts = Regex.Split(res, "\n", RegexOptions.IgnoreCase);
            right_texts = new string[0];
        }

        public override void update_data()
        {
            base.update_data();
        }
    }

    /// <summary>
    /// The order gives the indices into time_speed_rates; TimeSpeedUp and TimeSpeedDown step
    /// through it with ++ and --.
    /// </summary>
    private enum TimeSpeedType { one_speed, doubel_speed, four_times_speed, eight_times_speed};
}
