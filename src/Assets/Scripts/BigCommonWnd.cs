/*
 * Builds one-off popup windows by cloning a template window held by the office scene, showing one
 * of its many sub-panels, and handing the clone to the level controller's popup window queue. Each
 * static open_ method follows the same order: CreateWnd clones the template and wires the buttons,
 * the method fills the chosen panel's fields, activates it, points the panel back at the window,
 * records it as current_UI, and then enqueues the window. When the window is shown, Open
 * initialises only current_UI. Close and Confirm each run their stored callback once, close the
 * window, leave the queue if this window is the queue's current one, and destroy the clone.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BigCommonWnd : Window {

    public GirlPredictArrangeResultUI girl_predict_arrange_result_UI;
    public GirlReportedUI girl_reported_UI;
    public WaitForTrainingUI wait_for_training_UI;
    public ThankBossUI thank_boss_UI;
    public LostGirlDialogueUI lost_girl_dialogue_UI;
    public WaitRefreshResumesUI wait_refresh_resumes_UI;
    public WaitGiftDevelop wait_gift_develop_UI;
    public WaitForNewsUI wait_for_news_UI;
    public TargetFeedbackUI target_feedback_UI;
    public WaitRefreshPlatformUI wait_refresh_platform_UI;
    public WaitForFitness wait_for_fitness_UI;
    public WaitHireLiveRoomMgr wait_hire_live_room_mgr_UI;
    public WaitForChangeBGBoard wait_for_change_bg_board_UI;
    public WaitForSnack wait_for_snack_UI;
    public WaitForShoes wait_for_shoes_UI;
    public AbilityUpUI ability_up_UI;

    public Button confirm_btn;
    public MultiLanguageUIText confirm_text;
    public MultiLanguageUIText title;
    public Image portrait_static;
    /// <summary>
    /// The panel chosen by the open_ method. Open calls its init_UI, so it has to be assigned
    /// before the queue opens the window.
    /// </summary>
    public CommonWindowUI current_UI;

    /// <summary>
    /// Run by Confirm and then cleared, so it fires at most once. Among the open_ methods here,
    /// only open_girl_predict_arrange_result_UI sets it.
    /// </summary>
    public UnityEngine.Events.UnityAction confirm_function;
    /// <summary>
    /// Run by Close and then cleared, so a repeated Close does not run it again. Confirm never runs
    /// it.
    /// </summary>
    public UnityEngine.Events.UnityAction close_function;
    public Button close_btn;
    public Text amount;
    public bool need_change_BG_render_mode = true;

    /// <summary>
    /// Read by Close: when true, the office scene's time is paused again after the window closes.
    /// </summary>
    private bool space_pausing_cache = false;

    public override void Awake() {
        base.Awake();
    }

    public override void Open() {
        // base.Open runs before the panel's init_UI. The panel fills its content each time the
        // window is shown.
        base.Open();
        current_UI.init_UI();
        // Each Open raises this canvas by one step. For example, order 5 becomes 6, so it draws
        // above canvases at order 5.
        canvas.sortingOrder++;
    }


    /// <summary>
    /// Called once by CreateWnd. AddListener adds listeners rather than replacing them, so a second
    /// call would make each click run Close or Confirm twice.
    /// </summary>
    public void init_btn_event() {
        close_btn.onClick.AddListener(() => {
            Close();
        });
        confirm_btn.onClick.AddListener(() => {
            Confirm();
        });
    }

    public static BigCommonWnd CreateWnd() {
        // Each popup is a separate clone. The template itself is not shown or changed, so it can
        // be cloned again for every popup.
        GameObject res = Instantiate(Globals.office_scene.big_common_wnd.gameObject);

        // The clone goes under the template's parent, in the same hierarchy. SetParent keeps the
        // world transform by default, so scale, rotation and position are then reset to local
        // defaults.
        res.transform.SetParent(Globals.office_scene.big_common_wnd.transform.parent);
        res.transform.localScale = Vector3.one;
        res.transform.localRotation = Quaternion.identity;
        res.transform.localPosition = Vector3.zero;

        BigCommonWnd wnd_ui = res.GetComponent<BigCommonWnd>();
        // The buttons are wired here, so every window built by CreateWnd closes and confirms
        // through this class.
        wnd_ui.init_btn_event();
        return wnd_ui;
    }

    public static void open_girl_predict_arrange_result_UI(
        bool not_need_wait_report,
        UnityEngine.Events.UnityAction not_need_function,
        UnityEngine.Events.UnityAction need_function) {
        BigCommonWnd res = CreateWnd();
        // Chooses the one callback Confirm will run: not_need_function when no report wait is
        // needed, otherwise need_function.
        if (not_need_wait_report) {
            res.confirm_function = not_need_function;
        }
        else {
            res.confirm_function = need_function;
        }
        res.girl_predict_arrange_result_UI.gameObject.SetActive(true);
        res.girl_predict_arrange_result_UI.big_common_wnd = res;
        res.current_UI = res.girl_predict_arrange_result_UI;
        // The window is not opened here. The queue decides when to show it, and Open runs at that
        // point.
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_girl_reported_UI(Girl girl_ref) {
        BigCommonWnd res = CreateWnd();
        // Data is assigned before SetActive, because activation in Unity can run the panel's
        // OnEnable at once.
        res.girl_reported_UI.girl_ref = girl_ref;
        res.girl_reported_UI.gameObject.SetActive(true);
        res.girl_reported_UI.big_common_wnd = res;
        res.current_UI = res.girl_reported_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_wait_for_training_UI(Girl girl_ref, GirlLiveOptionData train_data) {
        BigCommonWnd res = CreateWnd();
        res.wait_for_training_UI.girl_ref = girl_ref;
        res.wait_for_training_UI.training_data = train_data;
        res.wait_for_training_UI.gameObject.SetActive(true);
        res.wait_for_training_UI.big_common_wnd = res;
        res.current_UI = res.wait_for_training_UI;
        // Training, fitness, snack and shoes windows pass 0f here, while the other open_ methods
        // pass 0.5f.
        Globals.LevelController.pop_wnds_queue.In(res, 0f, true);
    }

    public static void open_thank_boss_UI(
        string title, string thank_words, string boss_respond, string data_text, Sprite icon, Sprite portrait_static,
        UnityEngine.Events.UnityAction confirm_function = null, UnityEngine.Events.UnityAction close_function = null) {
        BigCommonWnd res = CreateWnd();

        // The four texts go through the language table. The two sprites are set directly, and the
        // portrait belongs to the window itself rather than to the panel.
        Globals.languageTable.SetText(res.thank_boss_UI.title, title);
        Globals.languageTable.SetText(res.thank_boss_UI.thank_words, thank_words);
        Globals.languageTable.SetText(res.thank_boss_UI.boss_respond, boss_respond);
        Globals.languageTable.SetText(res.thank_boss_UI.data_text, data_text);
        res.thank_boss_UI.icon.sprite = icon;
        res.portrait_static.sprite = portrait_static;
        // These callbacks are stored on the panel, not in the window's confirm_function and
        // close_function. As a result, this class's Close and Confirm do not run them.
        res.thank_boss_UI.confirm_function = confirm_function;
        res.thank_boss_UI.close_function = close_function;
        res.thank_boss_UI.gameObject.SetActive(true);
        res.thank_boss_UI.big_common_wnd = res;
        res.current_UI = res.thank_boss_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_lost_girl_dialogue_UI() {
        BigCommonWnd res = CreateWnd();
        res.lost_girl_dialogue_UI.gameObject.SetActive(true);
        res.lost_girl_dialogue_UI.big_common_wnd = res;
        res.current_UI = res.lost_girl_dialogue_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_wait_refresh_resumes_UI() {
        BigCommonWnd res = CreateWnd();
        res.wait_refresh_resumes_UI.gameObject.SetActive(true);
        res.wait_refresh_resumes_UI.big_common_wnd = res;
        res.current_UI = res.wait_refresh_resumes_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_wait_gift_develop_UI(GiftData gift_ref) {
        BigCommonWnd res = CreateWnd();
        res.wait_gift_develop_UI.gift_ref = gift_ref;
        res.wait_gift_develop_UI.gameObject.SetActive(true);
        res.wait_gift_develop_UI.big_common_wnd = res;
        res.current_UI = res.wait_gift_develop_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }
    
    public static void open_wait_for_news_UI(MakeNewsUI make_news_ui, Girl girl_ref, int news_text_number) {
        BigCommonWnd res = CreateWnd();
        res.wait_for_news_UI.make_news_ui = make_news_ui;
        res.wait_for_news_UI.girl_ref = girl_ref;
        res.wait_for_news_UI.news_text_number = news_text_number;
        res.wait_for_news_UI.gameObject.SetActive(true);
        res.wait_for_news_UI.big_common_wnd = res;
        res.current_UI = res.wait_for_news_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_target_feedback_UI(string target_str) {
        BigCommonWnd res = CreateWnd();
        res.target_feedback_UI.target_str = target_str;
        res.target_feedback_UI.big_common_wnd = res;
        res.current_UI = res.target_feedback_UI;
        // open_target_feedback_UI and open_new_target_UI share the same panel. They differ only in
        // this flag: false here, true in open_new_target_UI.
        res.target_feedback_UI.new_target = false;
        res.target_feedback_UI.gameObject.SetActive(true);
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_new_target_UI(string target_str) {
        BigCommonWnd res = CreateWnd();
        res.target_feedback_UI.target_str = target_str;
        res.target_feedback_UI.big_common_wnd = res;
        res.current_UI = res.target_feedback_UI;
        res.target_feedback_UI.new_target = true;
        res.target_feedback_UI.gameObject.SetActive(true);
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_wait_refresh_platform_UI() {
        BigCommonWnd res = CreateWnd();
        res.wait_refresh_platform_UI.gameObject.SetActive(true);
        res.wait_refresh_platform_UI.big_common_wnd = res;
        res.current_UI = res.wait_refresh_platform_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_wait_for_fitness_UI(Fitness fitness, Girl girl_ref) {
        BigCommonWnd res = CreateWnd();
        res.wait_for_fitness_UI.fitness = fitness;
        res.wait_for_fitness_UI.girl_ref = girl_ref;
        res.wait_for_fitness_UI.gameObject.SetActive(true);
        res.wait_for_fitness_UI.big_common_wnd = res;
        res.current_UI = res.wait_for_fitness_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0f, true);
    }

    public static void open_wait_hire_live_room_mgr(LiveRoomMgrUIItem room_mgr_item) {
        BigCommonWnd res = CreateWnd();
        res.wait_hire_live_room_mgr_UI.gameObject.SetActive(true);
        res.wait_hire_live_room_mgr_UI.big_common_wnd = res;
        res.wait_hire_live_room_mgr_UI.room_mgr_item = room_mgr_item;
        res.current_UI = res.wait_hire_live_room_mgr_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_wait_for_change_bg_board(BackgroundBoard bg_board, Girl girl_ref) {
        BigCommonWnd res = CreateWnd();
        res.wait_for_change_bg_board_UI.background_board = bg_board;
        res.wait_for_change_bg_board_UI.girl_ref = girl_ref;
        res.wait_for_change_bg_board_UI.gameObject.SetActive(true);
        res.wait_for_change_bg_board_UI.big_common_wnd = res;
        res.current_UI = res.wait_for_change_bg_board_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_wait_for_snack_UI(Snack snack, Girl girl_ref) {
        BigCommonWnd res = CreateWnd();
        res.wait_for_snack_UI.snack = snack;
        res.wait_for_snack_UI.girl_ref = girl_ref;
        res.wait_for_snack_UI.gameObject.SetActive(true);
        res.wait_for_snack_UI.big_common_wnd = res;
        res.current_UI = res.wait_for_snack_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0f, true);
    }

    public static void open_wait_for_shoes_UI(ShoesData shoes_data, Girl girl_ref) {
        BigCommonWnd res = CreateWnd();
        res.wait_for_shoes_UI.shoes_data = shoes_data;
        res.wait_for_shoes_UI.girl_ref = girl_ref;
        res.wait_for_shoes_UI.gameObject.SetActive(true);
        res.wait_for_shoes_UI.big_common_wnd = res;
        res.current_UI = res.wait_for_shoes_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0f, true);
    }

    public static void open_ability_up_UI(LiveProgramData live_program_data, Girl girl_ref) {
        BigCommonWnd res = CreateWnd();
        res.ability_up_UI.live_program_data = live_program_data;
        res.ability_up_UI.girl_ref = girl_ref;
        res.ability_up_UI.gameObject.SetActive(true);
        res.ability_up_UI.big_common_wnd = res;
        res.current_UI = res.ability_up_UI;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public override void Close() {
        // The callback runs before base.Close, while the window is still open. It is cleared so
        // that it fires once.
        if (close_function != null) {
            close_function();
            close_function = null;
        }
        base.Close();
        if(space_pausing_cache)
        {
            Globals.office_scene.PauseTime(true);
        }
        // The window leaves the queue only if it is the queue's current window. Closing a window
        // that is queued but not yet shown therefore leaves the queue's current entry alone.
        if (Globals.LevelController.pop_wnds_queue.get_current_pop_wnd() == this) {
            Globals.LevelController.pop_wnds_queue.Out();
        }
        // Destroying the clone comes last, after the queue has been updated.
        DestroyWindow();
    }

    /// <summary>
    /// Unlike Close, Confirm never runs close_function and never re-pauses time. It also destroys
    /// the window before checking the queue.
    /// </summary>
    public void Confirm() {
        if (confirm_function != null) {
            confirm_function();
            confirm_function = null;
        }
        base.Close();
        DestroyWindow();
        if (Globals.LevelController.pop_wnds_queue.get_current_pop_wnd() == this) {
            Globals.LevelController.pop_wnds_queue.Out();
        }
    }
}
