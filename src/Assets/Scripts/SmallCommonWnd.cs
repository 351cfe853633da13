/*
 * Builds and shows the office's small pop-up windows. Every static opener starts from a fresh copy
 * made by CreateWnd. It then either activates one sub-UI inside the copy and hands it to the
 * level's pop-up queue through show_UI, or fills only the title and assist words and queues the
 * copy with an action stored in close_function. Close runs that action once, closes through
 * Window.Close and then destroys the copy, so each copy serves a single pop-up. The text lines
 * these words windows need are added to the shared language table by the first CreateWnd.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SmallCommonWnd : Window {

    /// <summary>
    /// One reference for each sub-UI the window can hold; CreateWnd hides them all and show_UI
    /// activates the single one an opener picks.
    /// </summary>
    public RaiseSalaryUI raise_salary_UI;
    public CollectDebtUI collect_debt_UI;
    public CannotPayUI cannot_pay_UI;
    public RestDaysUI rest_days_UI;
    public CollectGiftsUI collect_gifts_UI;
    public RenameGirlStageName rename_girl_stage_name_UI;
    public RenameLiveMgrName rename_live_mgr_name_UI;
    public BossAbilityLevelUpUI boss_ability_level_up_UI;
    public TipDialogUI tip_dialog_UI;
    public FansLetterUI fans_letter_UI;
    public GirlWantSuitableSalaryUI girl_want_suitable_salary_UI;
    public BossJailUI boss_jail_UI;
    public OverCostUI over_cost_UI;
    public ReceiveDebtUI receive_debt_UI;
    public RandomEventUI random_event_UI;
    public ExchangeShoes exchange_shoes_UI;
    public MakeNewsUI make_news_UI;
    public CeremonyNotice ceremony_notice;

    public MultiLanguageUIText title;
    public MultiLanguageUIText assist_words;
    public GameObject assist;
    public Image panel_base;
    public Button close_btn;
    /// <summary>
    /// Set by show_UI so that Open can call init_UI on it; it stays null for words-only windows,
    /// which then skip that call.
    /// </summary>
    public CommonWindowUI current_UI;

    /// <summary>
    /// Run once by Close before the copy is destroyed; words windows keep here what follows their
    /// message, such as opening WeChat or firing a girl.
    /// </summary>
    public UnityAction close_function;

    public override void Open() {
        base.Open();
        if (current_UI != null) {
            current_UI.init_UI();
        }
        canvas.sortingOrder++;
    }

    public void init_btn_event() {
        // CreateWnd calls this once for each fresh copy, so the copy's close button gets a single
        // listener, and because it goes through Close the stored close_function runs too.
        close_btn.onClick.AddListener(() => {
            Close();
        });
    }

    // a copy of the office's small window, with none of its sub-UIs shown yet
    public static SmallCommonWnd CreateWnd() {
        // Runs before any opener reads the language table, so the keys used by the words windows
        // already exist when SetText looks them up.
        add_MutilanguageTable_words();
        GameObject res = Instantiate(Globals.office_scene.small_common_wnd.gameObject);

        // The copy goes under the same parent as the office's window with a reset local transform,
        // so it sits exactly where that window sits.
        res.transform.SetParent(Globals.office_scene.small_common_wnd.transform.parent);
        res.transform.localScale = Vector3.one;
        res.transform.localRotation = Quaternion.identity;
        res.transform.localPosition = Vector3.zero;

        SmallCommonWnd wnd_ui = res.GetComponent<SmallCommonWnd>();
        // The true argument includes inactive children, so every sub-UI is hidden whatever state
        // the copied window was in; only the one show_UI activates will appear.
        foreach (CommonWindowUI ui in res.GetComponentsInChildren<CommonWindowUI>(true)) {
            ui.gameObject.SetActive(false);
        }
        wnd_ui.init_btn_event();
        return wnd_ui;
    }

    // shows ui in the window and queues the window
    void show_UI(CommonWindowUI ui, float delay) {
        ui.gameObject.SetActive(true);
        current_UI = ui;
        // The window is not opened here; it is handed to the pop-up queue with the given delay,
        // and Window.Close takes it back out when it is the current pop-up.
        Globals.LevelController.pop_wnds_queue.In(this, delay, true);
    }

    // a window with no sub-UI: its title, its words and what closing it leads to
    static void open_words(string title_key, string words_key, string[] words_args, UnityAction close_function) {
        SmallCommonWnd res = CreateWnd();
        Globals.languageTable.SetText(res.title, title_key);
        Globals.languageTable.SetText(res.assist_words, words_key, words_args);
        // Close runs this action whichever way the window is closed, so the follow-up happens only
        // once the player dismisses the message.
        res.close_function = close_function;
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_sure_to_fire_girl_UI(Girl girl_ref) {
        // The stage name is the single argument of the words line; fire_girl runs when this window
        // closes, not when it is queued.
        open_words("sure_to_fire_girl_title", "sure_to_fire_girl_words", new string[] { girl_ref.girl_data.stage_name }, () => {
            girl_ref.fire_girl();
        });
    }

    public static void open_collect_debt_UI() {
        SmallCommonWnd res = CreateWnd();
        // Each sub-UI opener gives its sub-UI a reference back to this copy before show_UI; the
        // openers below follow the same order.
        res.collect_debt_UI.small_common_wnd = res;
        res.show_UI(res.collect_debt_UI, 0.5f);
    }

    public static void open_cannot_pay_UI() {
        SmallCommonWnd res = CreateWnd();
        res.cannot_pay_UI.small_common_wnd = res;
        res.show_UI(res.cannot_pay_UI, 0.5f);
    }

    public static void open_rest_days_UI(Girl girl_ref) {
        SmallCommonWnd res = CreateWnd();
        // The girl is set before show_UI, so she is already in place when Open later calls
        // init_UI.
        res.rest_days_UI.girl_ref = girl_ref;
        res.rest_days_UI.small_common_wnd = res;
        res.show_UI(res.rest_days_UI, 0f);
    }

    public static void open_collect_gifts_UI_in_girl_info(Girl girl_ref) {
        SmallCommonWnd res = CreateWnd();
        res.collect_gifts_UI.girl_ref = girl_ref;
        res.collect_gifts_UI.small_common_wnd = res;
        // The gift-gone list is filled here, before the window is queued; the live-with opener
        // below does the same with the gain list.
        res.collect_gifts_UI.show_gift_gone_list_in_girl_info();
        res.show_UI(res.collect_gifts_UI, 0f);
    }

    public static void open_collect_gifts_UI_in_live_with(Girl girl_ref) {
        SmallCommonWnd res = CreateWnd();
        res.collect_gifts_UI.girl_ref = girl_ref;
        res.collect_gifts_UI.small_common_wnd = res;
        res.collect_gifts_UI.show_gift_gain_list_in_live_with();
        res.show_UI(res.collect_gifts_UI, 0f);
    }

    public static void open_raise_salary_UI(Girl girl_ref) {
        // A raise the boss starts himself: not asked, no earnings, and, by the choice in the
        // overload, no queue delay.
        open_raise_salary_UI(girl_ref, false, 0f);
    }

    // asked: the girl asks for it herself, after earning girl_earned_during_month
    public static void open_raise_salary_UI(Girl girl_ref, bool asked, float girl_earned_during_month) {
        SmallCommonWnd res = CreateWnd();
        res.raise_salary_UI.girl_ref = girl_ref;
        res.raise_salary_UI.asked = asked;
        res.raise_salary_UI.girl_earned_during_month = girl_earned_during_month;
        res.raise_salary_UI.small_common_wnd = res;
        // A request the girl raises herself waits 0.5 in the queue; one the boss opens waits 0.
        res.show_UI(res.raise_salary_UI, asked ? 0.5f : 0f);
    }

    public static void open_check_wechat_UI(Girl girl_ref, string words_key) {
        // words_key picks which words line is shown, with the stage name as its argument; closing
        // opens WeChat on this girl.
        open_words("check_wechat_title", words_key, new string[] { girl_ref.girl_data.stage_name }, () => {
            Globals.office_scene.OpenWechat(girl_ref);
        });
    }

    // the client's news is already in the WeChat news panel (ClientData.News)
    public static void open_check_client_news_UI(Girl girl_ref) {
        open_words("check_client_news_title", "check_client_news_words", new string[] { girl_ref.girl_data.stage_name }, () => {
            Globals.office_scene.OpenWechat(girl_ref);
            // EnableNewsUI runs after OpenWechat, so the news panel is switched on in a WeChat
            // already opened on this girl.
            Globals.office_scene.we_chat.EnableNewsUI(true);
        });
    }

    public static void open_make_news_UI() {
        SmallCommonWnd res = CreateWnd();
        res.make_news_UI.small_common_wnd = res;
        res.show_UI(res.make_news_UI, 0f);
    }

    public static void open_rename_girl_stage_name_UI(Girl girl_ref) {
        SmallCommonWnd res = CreateWnd();
        res.rename_girl_stage_name_UI.girl_ref = girl_ref;
        res.rename_girl_stage_name_UI.small_common_wnd = res;
        res.show_UI(res.rename_girl_stage_name_UI, 0f);
    }

    public static void open_rename_room_mgr_name_UI(LiveRoomMgrUIItem live_room_mgr_item) {
        SmallCommonWnd res = CreateWnd();
        res.rename_live_mgr_name_UI.live_room_mgr_item_ref = live_room_mgr_item;
        res.rename_live_mgr_name_UI.small_common_wnd = res;
        res.show_UI(res.rename_live_mgr_name_UI, 0f);
    }

    public static void open_boss_ability_level_up_UI(BossAbilityData ability_data) {
        SmallCommonWnd res = CreateWnd();
        res.boss_ability_level_up_UI.ability_data_ref = ability_data;
        res.boss_ability_level_up_UI.small_common_wnd = res;
        res.show_UI(res.boss_ability_level_up_UI, 0f);
    }

    // a tip in the tip dialog; its buttons stay hidden unless the opener shows them
    static SmallCommonWnd create_tip_dialog(string title_key, string words_key) {
        SmallCommonWnd res = CreateWnd();
        TipDialogUI tip = res.tip_dialog_UI;
        tip.small_common_wnd = res;
        Globals.languageTable.SetText(tip.self_title, title_key);
        Globals.languageTable.SetText(tip.main_words, words_key);
        // Both buttons start hidden; open_need_desk_dialog_wnd and open_help_UI leave them so, and
        // only open_platform_need_tip_dialog shows them.
        tip.confirm_btn.gameObject.SetActive(false);
        tip.refuse_btn.gameObject.SetActive(false);
        return res;
    }

    public static void open_need_desk_dialog_wnd() {
        SmallCommonWnd res = create_tip_dialog("need_desk_title", "need_desk_words");
        res.show_UI(res.tip_dialog_UI, 0f);
    }

    // the signed platform's audience doesn't care for the chosen program: arrange it anyway, or think again
    public static void open_platform_need_tip_dialog() {
        SmallCommonWnd res = create_tip_dialog("platform_need_title", "platform_need_words");
        TipDialogUI tip = res.tip_dialog_UI;
        // Only this opener shows both buttons and labels them from the language table.
        tip.confirm_btn.gameObject.SetActive(true);
        tip.refuse_btn.gameObject.SetActive(true);
        Globals.languageTable.SetText(tip.confirm_btn_text, "arrange_anyway");
        Globals.languageTable.SetText(tip.refuse_btn_text, "think_again");
        // The listeners go on this copy's buttons, which are destroyed with the copy, so they
        // don't pile up from one dialog to the next.
        tip.confirm_btn.onClick.AddListener(() => {
            // Closing first takes the dialog out of the pop-up queue; decide_program then runs on
            // the arrange program window.
            res.Close();
            Globals.office_scene.arrange_live_program_wnd.decide_program();
        });
        tip.refuse_btn.onClick.AddListener(() => {
            res.Close();
        });
        res.show_UI(tip, 0f);
    }

    public static void open_help_UI(string help_key) {
        SmallCommonWnd res = create_tip_dialog("help", help_key);
        // The left alignment is set on this copy only, for help text; other tip dialogs keep the
        // alignment they were copied with.
        res.tip_dialog_UI.main_words.alignment = TextAnchor.MiddleLeft;
        res.show_UI(res.tip_dialog_UI, 0f);
    }

    public static void open_fans_letter_UI() {
        SmallCommonWnd res = CreateWnd();
        res.fans_letter_UI.small_common_wnd = res;
        res.show_UI(res.fans_letter_UI, 0.5f);
    }

    // the news about a special fan that the boss ignored (FansLetterUI.ignore_fans)
    public static void open_special_fans_news_UI(SpecialFansNewsData news_data) {
        // The money used is divided by 10000 and truncated to a whole number: 25000 gives "2",
        // 9999 gives "0".
        string money = ((int)(news_data.fans_money_used / 10000)).ToString();
        string girl = news_data.girl_stage_name;
        // The platform name is drawn once per news, so every platform slot of one news line gets
        // the same name.
        string platform = Globals.random_platform_name();
        string month = Globals.self.date.Month.ToString();
        string day = Globals.self.date.Day.ToString();
        // Every title takes the money as its only argument, whatever the type.
        string[] title_args = new string[] { money };
        string[] news_args;
        // Each type's news line takes its own arguments in its own order, and values may repeat:
        // one line gets platform three times and money twice, another money twice.
        switch (news_data.special_fans_type) {
            case FansLetter.FansType.用父母钱刷礼物的少年:
                news_args = new string[] { month, money, platform, girl };
                break;
            case FansLetter.FansType.挪用公款:
                news_args = new string[] { girl, month, girl, money };
                break;
            case FansLetter.FansType.偷盗打赏:
            case FansLetter.FansType.偷朋友钱为听主播谢谢:
                news_args = new string[] { money, girl };
                break;
            case FansLetter.FansType.小学生装土豪:
                news_args = new string[] { money, money };
                break;
            case FansLetter.FansType.暴躁欲望男:
                news_args = new string[] { month, day, platform, money, platform, money, platform };
                break;
            case FansLetter.FansType.老人打赏:
                news_args = new string[] { platform, money };
                break;
            case FansLetter.FansType.IT备胎男:
                news_args = new string[] { platform };
                break;
            // Any type not listed gets the money alone.
            default:
                news_args = new string[] { money };
                break;
        }
        SmallCommonWnd res = CreateWnd();
        // The keys are built from the type's name, so each fans type needs a _title and a _news
        // line in the table.
        Globals.languageTable.SetText(res.title, news_data.special_fans_type.ToString() + "_title", title_args);
        Globals.languageTable.SetText(res.assist_words, news_data.special_fans_type.ToString() + "_news", news_args);
        // The shared news data is cleared only if it is still this news, so a newer one set while
        // this window waited in the queue is kept.
        res.close_function = () => {
            if (Globals.self.current_special_fans_news_data == news_data) {
                Globals.self.current_special_fans_news_data = null;
            }
        };
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    public static void open_check_finance_UI() {
        // No arguments are passed, so the words line is shown as it stands.
        open_words("check_finance_title", "check_finance_words", null, () => {
            Globals.office_scene.finance_note.OpenToPay();
        });
    }

    public static void open_girl_want_suitable_salary_UI(Girl girl_ref) {
        SmallCommonWnd res = CreateWnd();
        res.girl_want_suitable_salary_UI.girl_ref = girl_ref;
        res.girl_want_suitable_salary_UI.small_common_wnd = res;
        res.show_UI(res.girl_want_suitable_salary_UI, 0.5f);
    }

    // the lost-girl dialogue is a copy of the office's big window, so the girl is given to the original
    public static void open_girl_leave_UI(Girl girl_ref) {
        open_words("girl_leave_title", "girl_leave_words", new string[] { girl_ref.girl_data.stage_name }, () => {
            Globals.office_scene.big_common_wnd.lost_girl_dialogue_UI.girl_ref = girl_ref;
            BigCommonWnd.open_lost_girl_dialogue_UI();
        });
    }

    public static void open_go_ceremony_UI() {
        SmallCommonWnd res = CreateWnd();
        Globals.languageTable.SetText(res.title, "go_ceremony_title");
        Globals.languageTable.SetText(res.assist_words, "go_ceremony_words");
        // The notice is read from this copy into a local, and the close action opens that one.
        CeremonyNotice ceremony_notice = res.ceremony_notice;
        res.close_function = () => {
            ceremony_notice.Open();
        };
        Globals.LevelController.pop_wnds_queue.In(res, 0.5f, true);
    }

    // on her birthday the girl goes live together with another girl
    public static void open_check_girl_birthday_UI(Girl girl_ref) {
        open_words("check_girl_birthday_title", "check_girl_birthday_words", new string[] { girl_ref.girl_data.stage_name }, () => {
            // The host is set before Open, so the live-with window opens on the birthday girl.
            Globals.office_scene.live_with_wnd.host_girl_ref = girl_ref;
            Globals.office_scene.live_with_wnd.Open();
        });
    }

    public static void open_check_new_platforms_UI() {
        open_words("check_new_platforms_title", "check_new_platforms_words", null, () => {
            Globals.office_scene.platforms_ui_panel.Open();
        });
    }

    public static void open_boss_jail_UI() {
        SmallCommonWnd res = CreateWnd();
        res.boss_jail_UI.small_common_wnd = res;
        res.show_UI(res.boss_jail_UI, 0.5f);
    }

    public static void open_over_cost_UI() {
        SmallCommonWnd res = CreateWnd();
        res.over_cost_UI.small_common_wnd = res;
        res.show_UI(res.over_cost_UI, 0.5f);
    }

    // cash_delta: the change of cash that was asked for; cash_after: the cash it would leave (below zero)
    public static void open_receive_debt_UI(int cash_delta, int cash_after) {
        SmallCommonWnd res = CreateWnd();
        res.receive_debt_UI.cash_delta = cash_delta;
        // The gap is the shortfall as a positive number: cash_after -300 gives cash_gap 300.
        res.receive_debt_UI.cash_gap = -cash_after;
        res.receive_debt_UI.small_common_wnd = res;
        res.show_UI(res.receive_debt_UI, 0.5f);
    }

    public static void open_random_event_UI(RandomEvent evt) {
        SmallCommonWnd res = CreateWnd();
        res.random_event_UI.evt = evt;
        res.random_event_UI.small_common_wnd = res;
        res.show_UI(res.random_event_UI, 0.5f);
    }

    // the next background board of the girl's room, after the one it has now
    public static void open_exchange_background_board_UI(Girl girl_ref) {
        GirlData.GirlLiveOptionList<BackgroundBoard.BackgroundBoardStyle, BackgroundBoard> boards = girl_ref.girl_data.room_data_ref.bg_board_datas;
        // idx is the current board's place in options; if it isn't found, IndexOf gives -1 and the
        // search below starts at index 0.
        int idx = boards.options.IndexOf(boards.get_current_option_data());
        BackgroundBoard next_board = null;
        // Walks forward from the current board, wrapping round, and takes the first board whose
        // style isn't none_bg_board; the current board itself comes last, at i == Count. Example:
        // options none, A, B with B current: i = 1 gives index 0 (none, skipped), i = 2 gives A.
        for (int i = 1; i <= boards.options.Count && next_board == null; i++) {
            BackgroundBoard board = boards.options[(idx + i) % boards.options.Count];
            if (board.style != BackgroundBoard.BackgroundBoardStyle.none_bg_board) {
                next_board = board;
            }
        }
        // The chosen board's style name is also a language key, looked up for the name the words
        // show.
        open_words("exchange_background_board_title", "exchange_background_board_words",
            new string[] { girl_ref.girl_data.stage_name, MultiLanguageTable.GetText(next_board.style.ToString()) }, () => {
            // The board change is asked for only when the player closes this window.
            BigCommonWnd.open_wait_for_change_bg_board(next_board, girl_ref);
        });
    }

    public static void open_exchange_shoes_UI(Girl girl_ref) {
        SmallCommonWnd res = CreateWnd();
        res.exchange_shoes_UI.girl_ref = girl_ref;
        res.exchange_shoes_UI.small_common_wnd = res;
        res.show_UI(res.exchange_shoes_UI, 0f);
    }

    public override void Close() {
        if (close_function != null) {
            // close_function is taken and cleared before it runs, so a second Close, even one made
            // from inside the action, won't run it again.
            UnityAction function = close_function;
            close_function = null;
            function();
        }
        // After Window.Close has taken the window out of the list and the pop-up queue, the copy
        // is destroyed, so a closed SmallCommonWnd can't be opened again.
        base.Close();
        DestroyWindow();
    }

    // the lines of the windows that have no UI of their own (added once, as WeChat and LostGirlDialogueUI add theirs)
    static void add_MutilanguageTable_words() {
        // One key stands for the whole set, since this method adds all of them together; the guard
        // keeps later calls from adding them again.
        if (MultiLanguageTable.table.ContainsKey("check_finance_title")) {
            return;
        }
        // Each entry has five slots; three are filled here and the last two are left empty.
        MultiLanguageTable.table.Add("check_finance_title", new string[5] { "月底结算", "Month-end Bill", "月底結算", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_finance_words", new string[5] { "老板，一个月过去了，来看看这个月的账单吧。", "Boss, another month has passed. Let's look at this month's bill.", "老闆，一個月過去了，來看看這個月的帳單吧。", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("go_ceremony_title", new string[5] { "直播盛典", "Streaming Awards", "直播盛典", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("go_ceremony_words", new string[5] { "老板，两个月一届的直播盛典要开始了，我们出发吧！", "Boss, the bimonthly streaming awards are about to begin. Let's go!", "老闆，兩個月一屆的直播盛典要開始了，我們出發吧！", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("girl_leave_title", new string[5] { "主播辞职", "A Streamer Resigns", "主播辭職", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("girl_leave_words", new string[5] { "老板，{0}没等到她要的工资，她来找你了……", "Boss, {0} never got the salary she asked for, and she has come to see you...", "老闆，{0}沒等到她要的工資，她來找你了……", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("sure_to_fire_girl_title", new string[5] { "解约", "Contract Ended", "解約", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("sure_to_fire_girl_words", new string[5] { "{0}正在收拾东西，准备离开公司。", "{0} is packing her things to leave the company.", "{0}正在收拾東西，準備離開公司。", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_new_platforms_title", new string[5] { "新的平台", "New Platforms", "新的平台", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_new_platforms_words", new string[5] { "老板，公司的粉丝越来越多，更大的直播平台向我们发来了邀约！", "Boss, our fans keep growing, and bigger streaming platforms are inviting us!", "老闆，公司的粉絲越來越多，更大的直播平台向我們發來了邀約！", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_girl_birthday_title", new string[5] { "生日快乐", "Happy Birthday", "生日快樂", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_girl_birthday_words", new string[5] { "今天是{0}的生日！让她和另一位主播来一场生日连麦直播吧。", "Today is {0}'s birthday! Let her go live together with another streamer.", "今天是{0}的生日！讓她和另一位主播來一場生日連麥直播吧。", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_wechat_title", new string[5] { "微信", "WeChat", "微信", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("need-your-instructions", new string[5] { "老板，{0}的客户在微信上找她，需要你的指示。", "Boss, {0}'s client is messaging her on WeChat. She needs your instructions.", "老闆，{0}的客戶在微信上找她，需要你的指示。", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_client_news_title", new string[5] { "客户情报", "Client News", "客戶情報", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("check_client_news_words", new string[5] { "{0}的长期客户向她透露了一条新闻线索，去微信看看吧。", "{0}'s long-term client has given her a news tip. Check it on WeChat.", "{0}的長期客戶向她透露了一條新聞線索，去微信看看吧。", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("exchange_background_board_title", new string[5] { "更换背景布", "Change Backdrop", "更換背景布", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("exchange_background_board_words", new string[5] { "{0}想给直播间换上新的背景布：{1}。", "{0} wants a new backdrop for her streaming room: {1}.", "{0}想給直播間換上新的背景布：{1}。", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("need_desk_title", new string[5] { "需要桌子", "A Desk Is Needed", "需要桌子", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("need_desk_words", new string[5] { "吃播和写作业节目需要在直播间里放一张桌子，先去布置房间吧。", "Eating and homework programs need a desk in the streaming room. Furnish the room first.", "吃播和寫作業節目需要在直播間裡放一張桌子，先去佈置房間吧。", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("platform_need_title", new string[5] { "平台需求", "Platform Audience", "平台需求", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("platform_need_words", new string[5] { "签约平台的观众对这个节目不感兴趣，还要这样安排吗？", "The audience of your platform doesn't care for this program. Arrange it anyway?", "簽約平台的觀眾對這個節目不感興趣，還要這樣安排嗎？", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("arrange_anyway", new string[5] { "就这样安排", "Arrange it", "就這樣安排", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("think_again", new string[5] { "再想想", "Think again", "再想想", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("help", new string[5] { "帮助", "Help", "幫助", string.Empty, string.Empty });
        MultiLanguageTable.table.Add("arrange_program_help", new string[5] { "为主播选择一个节目、一种声线和一套服装，然后点击决定。节目要合签约平台观众的口味，声线和服装要和节目搭配。", "Choose a program, a voice and an outfit for the streamer, then decide. The program should suit the audience of your platform, and the voice and outfit should match the program.", "為主播選擇一個節目、一種聲線和一套服裝，然後點擊決定。節目要合簽約平台觀眾的口味，聲線和服裝要和節目搭配。", string.Empty, string.Empty });
    }
}
