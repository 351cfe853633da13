/*
 * Loads, holds and saves the whole state of one company save. read_file first fills fixed catalogs
 * built in code (streamers, program and voice tuning, snacks, gifts, random events, fan letters,
 * rooms, suits), then overlays values read from IniFile stores kept under the company_name folder.
 * During play, FrameFunc counts down the rest, training, report and gift-development timers and
 * moves the in-game date, and the Get* helpers derive monthly fees, fan totals and random picks
 * from girl_datas. save_to_file writes rooms, girls, stock, suits, award records and the main ini
 * back, and many members reach through Globals.self and Globals.office_scene, so they expect this
 * object to be the one held in Globals.self and read_file to have run first.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Field initialisers only create empty containers and defaults; the catalogs, boss_data, ini_file
/// and the platform lists are filled by read_file, so a fresh instance is not usable until that
/// call has completed.
/// </summary>
public class PlayerInfo
{
    /// <summary>
    /// Stored in the main ini under "difficulty" as its int value and read back with a cast, so
    /// Easy is 0, Normal is 1 and Max follows at 2; a missing key falls back to Normal.
    /// </summary>
    public enum Difficulty
    {
        Easy = 0,
        Normal,
        Max
    }

    public string separator = "|";
    /// <summary>
    /// Kept as an ObscuredFloat from the anti-cheat library and cast to float whenever it is
    /// written to the ini; a save without "cashAmount" starts from Globals.initial_cash_by_sys.
    /// </summary>
    public ObscuredFloat cash_amount = 0;
    /// <summary>
    /// These income counters all load with a default of 0 and are saved as floats under keys equal
    /// to their field names; GetInComingThisMonth reads cash_increase_during_month.
    /// </summary>
    public ObscuredFloat cash_increase_during_quarter = 0;
    public ObscuredFloat cash_increase_during_month = 0;
    public ObscuredFloat cash_increase_previous_month = 0;
    public ObscuredFloat cash_increase_during_month_max = 0;
    public bool magician_voice = true;
    public bool restrict_camera_when_using_key_to_move = true; // 用键盘移动摄像机时是否受到约束
    public int resolution_idx_value = 3; // 分辨率的下标

    public string sneaking_key = "Ctrl"; // 潜入键
    public KeyCode sneaking_keycode = KeyCode.LeftControl;
    public float sound_effect_volume = 1;
    public float bgm_volume = 1;

    /// <summary>
    /// Ids of active goals. read_file only adds an id that is not yet present and appends
    /// "clear_debt" when debt_cash is positive, so the list holds no duplicates after loading;
    /// save_to_file writes it back by position under target_0, target_1 and so on.
    /// </summary>
    public List<string> targets = new List<string>();

    /// <summary>
    /// init_gift_datas puts the ten small gifts here first and the five big ones after them, as the
    /// same objects held in small_gifts_list and big_gifts_list, so a developed flag set through
    /// one list shows in the others; entry 0 is forced to developed after each load.
    /// </summary>
    public List<GiftData> gifts_list = new List<GiftData>();
    public List<GiftData> small_gifts_list = new List<GiftData>();
    public List<GiftData> big_gifts_list = new List<GiftData>();

    /// <summary>
    /// Seven snacks built by init_snack_datas, priced from 100 to 300.
    /// </summary>
    public List<Snack> snack_list = new List<Snack>(); // Snack Prefab List

    /// <summary>
    /// Fifteen rooms from init_room_datas; each RoomData is created with its list position as room
    /// index and then loads its own saved state.
    /// </summary>
    public List<RoomData> room_data_list = new List<RoomData>();

    /// <summary>
    /// Saved only as a count plus each item's sub_type name, so on reload every item is recreated
    /// fresh through RoomData.create_new_furniture at the origin with rotation 0.
    /// </summary>
    public List<FurData> in_stock_fur_data_list = new List<FurData>();
    
    /// <summary>
    /// One entry for each MeetingSessions value from 0 to 14, in that order.
    /// </summary>
    public List<MeetingSessionData> meeting_session_datas = new List<MeetingSessionData>();

    /// <summary>
    /// Event templates; with Globals.test_random_event on, every probability here is multiplied by
    /// 30 once the list is built.
    /// </summary>
    public List<RandomEvent> random_event_prefab_list = new List<RandomEvent>(); // 随机事件预设列表
    /// <summary>
    /// Created on demand by save_record_to_file or replaced by read_record_from_file; both point it
    /// at company_name + "/ini_award_record".
    /// </summary>
    public IniFile award_records_ini_file;

    public IniFile fur_in_stock_ini_file;
    /// <summary>
    /// Each string is a FansLetter.FansType name; on load, the letter template of every listed type
    /// is taken out of fans_special_letter_prefab_list so that type is not offered again.
    /// </summary>
    public List<string> special_fans_type_was_happened_list = new List<string>(); // 粉丝来信类型容器，用于刷新粉丝来信容器的时候有所区分
    public string name;
    public string company_name;
    public ulong steamID;

    //教学
    public AssistTutorial assist_idx = AssistTutorial.welcome_and_need_help_or_not;
    /// <summary>
    /// Saved and loaded under "is_game_over"; while it is true, save_to_file skips writing
    /// furniture stock and suit unlocks.
    /// </summary>
    public bool is_game_over = false;
    public bool mute = false;
    public bool fullscreen = false;
    /// <summary>
    /// Fan letter templates from init_special_fans_letter_prefab_list, minus every type already
    /// recorded as happened.
    /// </summary>
    public List<FansLetter> fans_special_letter_prefab_list = new List<FansLetter>();
    public bool win_highest_quarterly_income_company_award = false; //赢得季度最佳赢利公司
    public bool win_most_attractive_girl_award = false;             //赢得最佳御姐奖
    public bool win_best_girl_award = false;                        //赢得最佳直播魔女奖
    public bool has_seen_game_ending;
    public bool first_erotic_news_warning;
    public string note;

    //粉丝送信
    public SpecialFansNewsData current_special_fans_news_data;
    /// <summary>
    /// Set to 50000 by init_special_fans_letter_prefab_list and used as the divisor for the default
    /// letter count; with 120000 fans in total that default becomes ceil(2.4) = 3.
    /// </summary>
    public float fans_send_letter_need_girl_fans_count_base;
    public int fans_send_letter_times = 0;

    /// <summary>
    /// Filled by read_file with five rich, three normal, two pathetic and two dad portraits;
    /// GetNextClientPortrait cycles through each list using its matching index field.
    /// </summary>
    public List<Sprite> rich_client_portraits = new List<Sprite>();
    public List<Sprite> normal_client_portraits = new List<Sprite>();
    public List<Sprite> pathetic_client_portraits = new List<Sprite>();
    public List<Sprite> dad_client_portraits = new List<Sprite>();
    /// <summary>
    /// Cursors into the portrait lists; GetNextClientPortrait wraps and advances them, and
    /// read_file and save_to_file persist them so the rotation continues across sessions.
    /// </summary>
    public int rich_client_idx = 0;
    public int pathetic_client_idx = 0;
    public int normal_client_idx = 0;
    public int dad_client_idx = 0;

    /// <summary>
    /// Seven suits made by init_suits, with list position equal to the SuitType value;
    /// read_suit_unlocked reads exactly seven entries from this list.
    /// </summary>
    public List<FurnitureSuit> furniture_suit_list = new List<FurnitureSuit>(); // 所有家具套装，用于判断解锁
    /// <summary>
    /// Created by read_boss_data; every fee method multiplies by boss_data.finance's
    /// decrease_other_expend effect, so those methods need read_file to have run.
    /// </summary>
    public BossData boss_data;
    public IniFile suit_unlock_file;
    public float exposure = 0;
    public float exposure_decrease;

    /// <summary>
    /// Not saved: read_file overwrites these with fixed amounts (10, 80, 140, 30 and 100) each time
    /// it runs.
    /// </summary>
    public int cleaning_fee_per_square;
    public int net_fee_per_girl;
    public int water_gas_power_per_girl;
    public int office_stuff_fee_per_girl;
    public int snacks_fee_per_girl;
    /// <summary>
    /// Loaded only when the tutorial is past its first step; a positive debt_cash adds the
    /// "clear_debt" target.
    /// </summary>
    public int debt_month;
    public int debt_cash;
    /// <summary>
    /// Main key/value store at company_name + "/ini"; most saved fields of this class live here.
    /// </summary>
    public IniFile ini_file;
    public bool mouse_operate = true;

    // 平台
    public ArrangeHistoryList arrange_history = new ArrangeHistoryList(); // 所有尝试过的节目列表，用于提示是否为新的节目选项
    /// <summary>
    /// Valid from 1 to 5; level lookups use platform_level - 1 as index into
    /// platform_level_data_list, which holds levels 1 to 5 in order.
    /// </summary>
    public int platform_level = 1;
    public int platform_highest_level = 5;
    /// <summary>
    /// Four thresholds, one fewer than platform_highest_level.
    /// </summary>
    public int[] platform_level_up_need_fans_count = new int[] { 10000, 50000, 120000, 250000 };//升级所需粉丝数
    /// <summary>
    /// Loaded with a default of 2 and saved under "ceremony_times".
    /// </summary>
    public int ceremony_times = 2;
    public List<AwardRecord.Record> award_record_list = new List<AwardRecord.Record>();
    /// <summary>
    /// One name per platform_over_times; save_to_file writes entries 0 to platform_over_times - 1,
    /// so this list needs at least that many items.
    /// </summary>
    public List<string> over_platform_names = new List<string>();

    // 游戏难度
    public Difficulty difficulty = Difficulty.Normal;
    /// <summary>
    /// Saved under the key "rest_investment_times", not under this field's name.
    /// </summary>
    public int investment_rest_times = 5; // 投资次数
    /// <summary>
    /// Entries are added at most once through add_rest_girl; FrameFunc counts down each rest timer
    /// and drops the girl when it runs out.
    /// </summary>
    public List<GirlData> rest_girls = new List<GirlData>(); // 休息中的女主播
    /// <summary>
    /// FrameFunc only counts down a girl here while she is not also in rest_girls, so resting
    /// pauses her report timer.
    /// </summary>
    public List<GirlData> wait_for_report_girls = new List<GirlData>(); // 暂存的未汇报的女主播
    /// <summary>
    /// Counted down by FrameFunc; when training_last_time drops below 0 her wait_train_function
    /// runs and she leaves the list.
    /// </summary>
    public List<GirlData> training_girls = new List<GirlData>(); // 正在训练的女主播
    /// <summary>
    /// Gifts whose develop_time_last FrameFunc counts down; a reload puts half-developed gifts back
    /// here from their saved remaining time.
    /// </summary>
    public List<GiftData> gifts_in_develop = new List<GiftData>(); // 正在开发的礼物
    /// <summary>
    /// Position matches index_id (0 to 14, plus 15 when the extra entry is built), which
    /// GetOneOfBeautifulGirls and RefreshResume rely on when they index by number.
    /// </summary>
    public List<GirlData> girl_datas = new List<GirlData>(); // 存放所有主播数据
    /// <summary>
    /// read_platform_datas adds levels 1 to 5 in order, so level n sits at index n - 1.
    /// </summary>
    public List<PlatformLevelData> platform_level_data_list = new List<PlatformLevelData>(); // 按等级储存平台数据
    /// <summary>
    /// read_platform_datas restores up to three saved offers; if fewer than three survive loading,
    /// all three are replaced by new ones.
    /// </summary>
    public List<PlatformData> current_available_platforms = new List<PlatformData>(); // 供签约的三个平台
    /// <summary>
    /// Null when there is no contract; save_to_file then writes an empty "platform_signed_name".
    /// </summary>
    public PlatformData platform_signed = null; // 玩家当前签约的平台
    public int platform_over_times = 0; // 平台倒闭次数
    public string over_platform_name; // 倒闭平台的名字
    /// <summary>
    /// NewsHappened moves a string from news_storage into news_happened; only news_happened is
    /// saved and reloaded by this class.
    /// </summary>
    public List<string> news_storage = new List<string>();// 数据文件里每回合随机出现的新闻，储存的容器
    public List<string> news_happened = new List<string>();
    /// <summary>
    /// The in-game clock; FrameFunc adds scaled time every frame and save_to_file stores it as
    /// text.
    /// </summary>
    public DateTime date;


    // 办公室
    public int office_level;

    /// <summary>
    /// Builds the full game state for the save folder archive_name. Order matters: fixed catalogs
    /// first, then the main ini is opened and scalar values overlaid, then rooms, gifts, boss and
    /// platform data, then each girl's own load, and last the values that depend on the girls'
    /// hired state (fan letters) followed by the award and ending records.
    /// </summary>
    public void read_file(string archive_name)
    {
        // Every IniFile path built in this class starts with company_name, so it must be set
        // before any store is opened.
        company_name = archive_name;
        // Set before init_girl_option_datas, which divides real-time durations by this rate; at
        // 3600, one real second stands for one in-game hour.
        Globals.game_reality_time_rate = 3600f;
        // girl_datas must exist before the option tuning, the gift gains and the girls' own loads,
        // all of which loop over it.
        init_girl_datas();
        // Besides tuning, this seeds arrange_history with each girl's current program, voice and
        // cloth.
        init_girl_option_datas();
        init_snack_datas();
        init_random_event_datas();
        init_special_fans_letter_prefab_list();
        init_meeting_session_datas();

        ini_file = new IniFile(company_name + "/ini");
        // Read back by name with Enum.Parse, which throws on a name that is not in AssistTutorial;
        // a missing key falls back to the first step.
        assist_idx = (AssistTutorial)Enum.Parse(typeof(AssistTutorial), ini_file.get("assist_idx", AssistTutorial.welcome_and_need_help_or_not.ToString()));
        difficulty = (Difficulty)ini_file.get("difficulty", (int)Difficulty.Normal);

        investment_rest_times = ini_file.get("rest_investment_times", 5);

        is_game_over = ini_file.get("is_game_over", false);

        // Read as double and narrowed to float, then stored in the ObscuredFloat field.
        cash_amount = (float)ini_file.get("cashAmount", (double)Globals.initial_cash_by_sys);
        cash_increase_during_quarter = (float)ini_file.get("cash_increase_during_quarter", 0d);
        cash_increase_during_month = (float)ini_file.get("cash_increase_during_month", 0d);
        cash_increase_during_month_max = (float)ini_file.get("cash_increase_during_month_max", 0d);
        cash_increase_previous_month = (float)ini_file.get("cash_increase_previous_month", 0d);
        win_highest_quarterly_income_company_award = ini_file.get("win_highest_quarterly_income_company_award", false);
        win_most_attractive_girl_award = ini_file.get("win_most_attractive_girl_award", false);
        win_best_girl_award = ini_file.get("win_best_girl_award", false);
        has_seen_game_ending = ini_file.get("has_seen_game_ending", false);
        first_erotic_news_warning = ini_file.get("first_erotic_news_warning", false);
        // office_level indexes Globals.office_scene.office_list in GetOfficeRent and
        // GetCleaningFee.
        office_level = ini_file.get("office_level", 0);
        // init_room_datas also builds furniture_suit_list, which read_suit_unlocked needs further
        // down.
        init_room_datas();
        // The gift catalog must exist before read_gift_datas sets developed flags by name and
        // before init_girl_gift_gain_list makes a gain entry per gift.
        init_gift_datas();
        read_gift_datas();
        init_girl_gift_gain_list();
        read_boss_data();
        // read_platform_datas creates platform_level_data_list and uses the platform_level it
        // loads.
        read_platform_datas();
        // FrameFunc adds scaled frame time to this starting point.
        Globals.in_game_time_since_start = Time.time;

        // At the very first tutorial step the save is treated as new: the start date comes from
        // Globals and no saved date or debt is read.
        if (assist_idx == AssistTutorial.welcome_and_need_help_or_not)
        {
            date = Globals.date_at_first;
        }
        else
        {
            // The date is written with DateTime.ToString() and parsed back with
            // Convert.ToDateTime, both in the current culture.
            date = Convert.ToDateTime(ini_file.get("date"));
            debt_cash = ini_file.get("debt_cash", 0);
            debt_month = ini_file.get("debt_month", 0);
        }

        // The two test flags override whatever date was chosen above; when both are set the second
        // one wins.
        if (Globals.test_ceremony)
        {
            date = new DateTime(2018, 4, 15);
        }
        if (Globals.test_pay_in_month_end)
        {
            date = new DateTime(2018, 3, 31);
        }
        // Day of the starting date, stored in Globals.last_day.
        Globals.last_day = date.Day;

        // Runs after init_girl_option_datas, so saved combinations join the seeded ones in the
        // same HashSet and equal triples collapse into one entry.
        read_arrange_history_datas();
        // Reads exactly seven suits, matching the seven made by init_suits.
        read_suit_unlocked();
        read_furniture_stocks_from_file();
        // 给个人无重复随机头像容器加载图片
        normal_client_portraits.Add(Resources.Load("UI/icon_wechat_head_normal_0", typeof(Sprite)) as Sprite);
        normal_client_portraits.Add(Resources.Load("UI/icon_wechat_head_normal_1", typeof(Sprite)) as Sprite);
        normal_client_portraits.Add(Resources.Load("UI/icon_wechat_head_normal_2", typeof(Sprite)) as Sprite);

        pathetic_client_portraits.Add(Resources.Load("UI/icon_wechat_head_pathetic_0", typeof(Sprite)) as Sprite);
        pathetic_client_portraits.Add(Resources.Load("UI/icon_wechat_head_pathetic_1", typeof(Sprite)) as Sprite);

        rich_client_portraits.Add(Resources.Load("UI/icon_wechat_head_rich_0", typeof(Sprite)) as Sprite);
        rich_client_portraits.Add(Resources.Load("UI/icon_wechat_head_rich_1", typeof(Sprite)) as Sprite);
        rich_client_portraits.Add(Resources.Load("UI/icon_wechat_head_rich_2", typeof(Sprite)) as Sprite);
        rich_client_portraits.Add(Resources.Load("UI/icon_wechat_head_rich_3", typeof(Sprite)) as Sprite);
        rich_client_portraits.Add(Resources.Load("UI/icon_wechat_head_rich_4", typeof(Sprite)) as Sprite);

        dad_client_portraits.Add(Resources.Load("UI/icon_wechat_head_dad_0", typeof(Sprite)) as Sprite);
        dad_client_portraits.Add(Resources.Load("UI/icon_wechat_head_dad_1", typeof(Sprite)) as Sprite);

        // Each girl loads her own saved state given this PlayerInfo, is scored once for the
        // default arrangement (talk, no voice, no cloth style) and installs her facilities; the
        // hired flags set here drive GetFansCount in the next call.
        foreach (GirlData girl_data in girl_datas)
        {
            girl_data.read_file(this);
            girl_data.evaluate_arrange(null, VoiceData.VoiceStyle.none_voice, LiveProgramData.LiveProgram.talk, ClothStyleData.ClothStyleType.none_cloth_style); // 级别动作评分
            girl_data.install_self_facility();
        }
        // Has to follow the girl loop because its default letter count is computed from
        // GetFansCount.
        read_special_fans_letters_was_happen_list();
        read_special_fans_news_data();

        // Targets
        int targets_count = ini_file.get("targets_count", 0);
        for (int target_idx = 0; target_idx < targets_count; ++target_idx)
        {
            string target_str = ini_file.get("target_" + target_idx);
            if (!targets.Contains(target_str))
            {
                targets.Add(target_str);
            }
        }

        // 新闻
        int news_happened_count = ini_file.get("news_happened", 0);
        for (int i = 0; i < news_happened_count; ++i)
        {
            news_happened.Add(ini_file.get("news_happened_" + i));
        }

        //如果玩家欠钱
        if (debt_cash > 0)
        {
            if (!targets.Contains("clear_debt"))
            {
                targets.Add("clear_debt");
            }
        }

        // 读取个人无重复随机头像容器的索引
        rich_client_idx                     = ini_file.get("rich_client_idx",rich_client_idx);
        pathetic_client_idx             = ini_file.get("pathetic_client_idx",pathetic_client_idx);
        normal_client_idx                 = ini_file.get("normal_client_idx",normal_client_idx);
        dad_client_idx                      = ini_file.get("dad_client_idx",dad_client_idx);

        Globals.no_more_tip_in_arrange = ini_file.get("no_more_tip_in_arrange", false);

        // Monthly per-girl base costs before the boss's finance multiplier; with four hired girls
        // the water, office stuff, snack and net fees start at 560, 120, 400 and 320.
        water_gas_power_per_girl = 140;
        office_stuff_fee_per_girl = 30;
        snacks_fee_per_girl = 100;
        cleaning_fee_per_square = 10;
        net_fee_per_girl = 80;

        // read_record_from_file appends to Globals.self.award_record_list, so clearing first keeps
        // a second read_file from doubling the records when this instance is Globals.self.
        award_record_list.Clear();
        read_record_from_file();

        // The globals ending file is read before this save's own ending data.
        GameEndingData.read_globals_file();
        GameEndingData.read_file();
    }

    /// <summary>
    /// Builds the fixed roster. Each GirlData gets a name and an index_id equal to its position in
    /// girl_datas, then looks, salary, shoes, base abilities, program trends, starting cloth and
    /// voice levels and three exposure entries. girl_datas stores the object itself, so fields
    /// assigned after Add still apply to the listed entry.
    /// </summary>
    private void init_girl_datas()
    {
        // Index 0. salary is the starting pay and lowest_salary sits 1000 below it for every entry
        // except index 13, where the gap is 500.
        GirlData temp_data = new GirlData("luo_sha", 0);// 姓名 IndexId
        temp_data.age = 32;
        temp_data.salary = 6000;
        temp_data.lowest_salary = 5000;
        temp_data.attractive_ability_data.look_data.face_score = 78;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.C;
        temp_data.attractive_ability_data.look_data.waist = 65;
        temp_data.attractive_ability_data.look_data.weight = 105;
        temp_data.attractive_ability_data.look_data.height = 165;
        temp_data.EQ = 128;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.high_heels);
        temp_data.attractive_ability_data.ability_base_data.art = 10;
        temp_data.attractive_ability_data.ability_base_data.game = 2;
        temp_data.attractive_ability_data.ability_base_data.talk = 20;
        temp_data.birthday = new int[] { 7, 7 };
        // Options arrays are indexed by the enum value cast to int, so their order must follow
        // LiveProgramData.LiveProgram; trends not set here keep their GirlData default.
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_unglam].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.serious].level = 2;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.happy].level = 2;

        // Added before the exposure entries; the list holds this same object, so the later Adds
        // still reach it.
        girl_datas.Add(temp_data);
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));

        temp_data = new GirlData("7_ge", 1);// 姓名 IndexId
        temp_data.age = 27;
        temp_data.salary = 6000;
        temp_data.lowest_salary = 5000;
        temp_data.attractive_ability_data.look_data.face_score = 82;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.D;
        temp_data.attractive_ability_data.look_data.waist = 64;
        temp_data.attractive_ability_data.look_data.weight = 108;
        temp_data.attractive_ability_data.look_data.height = 168;
        temp_data.EQ = 116;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.high_heels);
        temp_data.attractive_ability_data.ability_base_data.art = 12;
        temp_data.attractive_ability_data.ability_base_data.game = 2;
        temp_data.attractive_ability_data.ability_base_data.talk = 18;
        // Only indices 1 and 8 set escort_incoming and erotic_news_accept; every other girl keeps
        // the GirlData defaults for both.
        temp_data.escort_incoming = 50000;
        temp_data.erotic_news_accept = true;
        temp_data.birthday = new int[] { 3, 8 };
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.talented;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_idol_basketball].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.shout].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.happy].level = 1;

        girl_datas.Add(temp_data);
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        // Two-argument constructor here, unlike the explicit false passed for every other girl.
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16));

        temp_data = new GirlData("shan_ni", 2);
        temp_data.age = 22;
        temp_data.salary = 4000;
        temp_data.lowest_salary = 3000;
        temp_data.attractive_ability_data.look_data.face_score = 86;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.A;
        temp_data.attractive_ability_data.look_data.waist = 59;
        temp_data.attractive_ability_data.look_data.weight = 96;
        temp_data.attractive_ability_data.look_data.height = 160;
        temp_data.EQ = 124;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sneakers);
        temp_data.attractive_ability_data.ability_base_data.art = 6;
        temp_data.attractive_ability_data.ability_base_data.game = 14;
        temp_data.attractive_ability_data.ability_base_data.talk = 10;
        // Added before birthday and trends are set; as with every entry, the later assignments
        // still apply to the listed object.
        girl_datas.Add(temp_data);
        temp_data.birthday = new int[] { 3, 20 };
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.serious].level = 1;
        // self_facilities is indexed by raw position here (0 and 4), while index 6 uses
        // Facility.FacilityType casts for the same array.
        temp_data.self_facilities.options[0].level = 1;
        temp_data.self_facilities.options[4].level = 1;

        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));


        temp_data = new GirlData("jing_jing", 3);// 姓名 IndexId
        temp_data.age = 22;
        temp_data.salary = 3000;
        temp_data.lowest_salary = 2000;
        temp_data.attractive_ability_data.look_data.face_score = 79;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.B;
        temp_data.attractive_ability_data.look_data.waist = 60;
        temp_data.attractive_ability_data.look_data.weight = 101;
        temp_data.attractive_ability_data.look_data.height = 164;
        temp_data.EQ = 116;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sport_shoes);
        temp_data.attractive_ability_data.ability_base_data.art = 12;
        temp_data.attractive_ability_data.ability_base_data.game = 11;
        temp_data.attractive_ability_data.ability_base_data.talk = 6;
        girl_datas.Add(temp_data);
        temp_data.birthday = new int[] { 1, 17 };
        // Besides the trend, this entry starts the singing program at level 1.
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].level = 1;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.serious].level = 1;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));

        temp_data = new GirlData("qian_qiao", 4);//
        temp_data.age = 25;
        temp_data.salary = 5000;
        temp_data.lowest_salary = 4000;
        temp_data.attractive_ability_data.look_data.face_score = 82;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.B;
        temp_data.attractive_ability_data.look_data.waist = 57;
        temp_data.attractive_ability_data.look_data.weight = 97;
        temp_data.attractive_ability_data.look_data.height = 162;
        temp_data.EQ = 104;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.high_heels);
        temp_data.attractive_ability_data.ability_base_data.art = 14;
        temp_data.attractive_ability_data.ability_base_data.game = 4;
        temp_data.attractive_ability_data.ability_base_data.talk = 12;
        girl_datas.Add(temp_data);
        temp_data.birthday = new int[] { 9, 22 };
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_academy].level = 1;
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_idol_basketball].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.happy].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.chanting].level = 1;

        temp_data.self_facilities.options[0].level = 2;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));

        temp_data = new GirlData("yi_lin", 5);//
        temp_data.age = 24;
        temp_data.salary = 4000;
        temp_data.lowest_salary = 3000;
        temp_data.attractive_ability_data.look_data.face_score = 71;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.B;
        temp_data.attractive_ability_data.look_data.waist = 58;
        temp_data.attractive_ability_data.look_data.weight = 89;
        temp_data.attractive_ability_data.look_data.height = 158;
        temp_data.EQ = 108;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.high_heels);
        temp_data.attractive_ability_data.ability_base_data.art = 10;
        temp_data.attractive_ability_data.ability_base_data.game = 8;
        temp_data.attractive_ability_data.ability_base_data.talk = 12;
        temp_data.birthday = new int[] { 11, 18 };
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.serious].level = 1;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));

        temp_data = new GirlData("mi_ni", 6);//
        temp_data.age = 21;
        temp_data.salary = 5000;
        temp_data.lowest_salary = 4000;
        temp_data.attractive_ability_data.look_data.face_score = 82;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.B;
        temp_data.attractive_ability_data.look_data.waist = 58;
        temp_data.attractive_ability_data.look_data.weight = 91;
        temp_data.attractive_ability_data.look_data.height = 156;
        temp_data.EQ = 121;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sneakers);
        temp_data.attractive_ability_data.ability_base_data.art = 13;
        temp_data.attractive_ability_data.ability_base_data.game = 3;
        temp_data.attractive_ability_data.ability_base_data.talk = 14;
        temp_data.birthday = new int[] { 6, 18 };
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_unglam].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.serious].level = 2;
        temp_data.self_facilities.options[(int)Facility.FacilityType.deeper].level = 1;
        temp_data.self_facilities.options[(int)Facility.FacilityType.racket_dispeller].level = 1;
        // This entry is added after its options are set, while others are added earlier; its
        // position is still 6 because entries 0 to 5 were added before it.
        girl_datas.Add(temp_data);
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));

        temp_data = new GirlData("an_ran", 7);//
        temp_data.age = 21;
        temp_data.salary = 3000;
        temp_data.lowest_salary = 2000;
        temp_data.attractive_ability_data.look_data.face_score = 73;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.A;
        temp_data.attractive_ability_data.look_data.waist = 59;
        temp_data.attractive_ability_data.look_data.weight = 91;
        temp_data.attractive_ability_data.look_data.height = 162;
        temp_data.EQ = 98;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.dance_shoes);
        temp_data.attractive_ability_data.ability_base_data.art = 18;
        temp_data.attractive_ability_data.ability_base_data.game = 2;
        temp_data.attractive_ability_data.ability_base_data.talk = 8;
        temp_data.birthday = new int[] { 2, 12 };
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].trend = GirlLiveOptionData.Trend.talented;
        // Homework starts at level 1 for this entry only.
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].level = 1;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_jk].level = 1;

        girl_datas.Add(temp_data);
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));

        temp_data = new GirlData("lei_ya", 8);//
        temp_data.age = 25;
        temp_data.salary = 3000;
        temp_data.lowest_salary = 2000;
        temp_data.attractive_ability_data.look_data.face_score = 76;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.C;
        temp_data.attractive_ability_data.look_data.waist = 59;
        temp_data.attractive_ability_data.look_data.weight = 98;
        temp_data.attractive_ability_data.look_data.height = 165;
        temp_data.EQ = 124;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.high_heels);
        temp_data.attractive_ability_data.ability_base_data.art = 15;
        temp_data.attractive_ability_data.ability_base_data.game = 8;
        temp_data.attractive_ability_data.ability_base_data.talk = 8;
        // Index 8 accepts erotic news yet, like most entries, builds its erotic exposure with
        // false as third argument.
        temp_data.escort_incoming = 30000;
        temp_data.erotic_news_accept = true;
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].level = 1;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_jk].level = 1;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
        // Birthday assigned after the exposure entries; the order has no effect on the stored
        // object.
        temp_data.birthday = new int[] { 12, 28 };

        temp_data = new GirlData("ai_lin", 9);//
        temp_data.age = 19;
        temp_data.salary = 3000;
        temp_data.lowest_salary = 2000;
        temp_data.attractive_ability_data.look_data.face_score = 69;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.A;
        temp_data.attractive_ability_data.look_data.waist = 64;
        temp_data.attractive_ability_data.look_data.weight = 102;
        temp_data.attractive_ability_data.look_data.height = 166;
        temp_data.EQ = 94;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sport_shoes);
        temp_data.attractive_ability_data.ability_base_data.art = 10;
        temp_data.attractive_ability_data.ability_base_data.game = 10;
        temp_data.attractive_ability_data.ability_base_data.talk = 8;
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
        temp_data.birthday = new int[] { 7, 26 };

        temp_data = new GirlData("dai_xi", 10);// 姓名 IndexId
        temp_data.age = 28;
        temp_data.salary = 6000;
        temp_data.lowest_salary = 5000;
        temp_data.attractive_ability_data.look_data.face_score = 71;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.B;
        temp_data.attractive_ability_data.look_data.waist = 63;
        temp_data.attractive_ability_data.look_data.weight = 101;
        temp_data.attractive_ability_data.look_data.height = 165;
        temp_data.EQ = 97;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sport_shoes);
        temp_data.attractive_ability_data.ability_base_data.art = 16;
        temp_data.attractive_ability_data.ability_base_data.game = 2;
        temp_data.attractive_ability_data.ability_base_data.talk = 10;
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_idol_basketball].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.happy].level = 2;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
        temp_data.birthday = new int[] { 4, 21 };

        temp_data = new GirlData("qiu_yu_shen_mu", 11);// 姓名 IndexId
        temp_data.age = 18;
        temp_data.salary = 3000;
        temp_data.lowest_salary = 2000;
        temp_data.attractive_ability_data.look_data.face_score = 67;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.A;
        temp_data.attractive_ability_data.look_data.waist = 62;
        temp_data.attractive_ability_data.look_data.weight = 97;
        temp_data.attractive_ability_data.look_data.height = 163;
        temp_data.EQ = 105;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sneakers);
        temp_data.attractive_ability_data.ability_base_data.art = 8;
        temp_data.attractive_ability_data.ability_base_data.game = 12;
        temp_data.attractive_ability_data.ability_base_data.talk = 10;
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.angry].level = 2;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.sorrow].level = 2;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
        temp_data.birthday = new int[] { 10, 11 };

        temp_data = new GirlData("xiao_lin", 12);// 姓名 IndexId
        temp_data.age = 21;
        temp_data.salary = 4000;
        temp_data.lowest_salary = 3000;
        temp_data.attractive_ability_data.look_data.face_score = 73;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.A;
        temp_data.attractive_ability_data.look_data.waist = 66;
        temp_data.attractive_ability_data.look_data.weight = 104;
        temp_data.attractive_ability_data.look_data.height = 167;
        temp_data.EQ = 117;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sneakers);
        temp_data.attractive_ability_data.ability_base_data.art = 2;
        temp_data.attractive_ability_data.ability_base_data.game = 16;
        temp_data.attractive_ability_data.ability_base_data.talk = 10;
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].trend = GirlLiveOptionData.Trend.refuse;


        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_academy].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.sorrow].level = 2;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.metaphor].level = 1;


        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
        temp_data.birthday = new int[] { 5, 12 };

        temp_data = new GirlData("lolo", 13);// 姓名 IndexId
        temp_data.age = 20;
        temp_data.salary = 2000;
        temp_data.lowest_salary = 1500;
        temp_data.attractive_ability_data.look_data.face_score = 75;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.A;
        temp_data.attractive_ability_data.look_data.waist = 60;
        temp_data.attractive_ability_data.look_data.weight = 99;
        temp_data.attractive_ability_data.look_data.height = 164;
        temp_data.EQ = 92;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.slippers);
        temp_data.attractive_ability_data.ability_base_data.art = 8;
        temp_data.attractive_ability_data.ability_base_data.game = 8;
        temp_data.attractive_ability_data.ability_base_data.talk = 10;
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].trend = GirlLiveOptionData.Trend.talented;
        // The only entry whose gaming program starts at level 2.
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].level = 2;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].trend = GirlLiveOptionData.Trend.talented;

        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
        temp_data.birthday = new int[] { 8, 17 };

        temp_data = new GirlData("jojo", 14);// 姓名 IndexId
        temp_data.age = 20;
        temp_data.salary = 5000;
        temp_data.lowest_salary = 4000;
        temp_data.attractive_ability_data.look_data.face_score = 70;
        temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.A;
        temp_data.attractive_ability_data.look_data.waist = 58;
        temp_data.attractive_ability_data.look_data.weight = 96;
        temp_data.attractive_ability_data.look_data.height = 158;
        temp_data.EQ = 121;
        temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sneakers);
        temp_data.attractive_ability_data.ability_base_data.art = 2;
        temp_data.attractive_ability_data.ability_base_data.game = 20;
        temp_data.attractive_ability_data.ability_base_data.talk = 8;
        girl_datas.Add(temp_data);
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.talented;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].trend = GirlLiveOptionData.Trend.refuse;
        temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].trend = GirlLiveOptionData.Trend.refuse;

        // 初始触发的衣服/语音/语音控制条/礼物
        temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_jk].level = 1;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.chanting].level = 2;
        temp_data.voices.options[(int)VoiceData.VoiceStyle.metaphor].level = 1;
        // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
        temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
        temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
        temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
        temp_data.birthday = new int[] { 12, 2 };

        // This sixteenth entry (index 15) exists only when Globals.steam_launch is false, so
        // girl_datas holds 15 or 16 girls depending on the flag; indexing by a fixed number stays
        // valid in both cases only within 0 to 14.
        if (!Globals.steam_launch)
        {
            temp_data = new GirlData("wegame", 15);// 姓名 IndexId
            temp_data.age = 20;
            temp_data.salary = 2500;
            temp_data.lowest_salary = 1500;
            temp_data.attractive_ability_data.look_data.face_score = 80;
            temp_data.attractive_ability_data.look_data.cup = GirlData.Cup.B;
            temp_data.attractive_ability_data.look_data.waist = 55;
            temp_data.attractive_ability_data.look_data.weight = 95;
            temp_data.attractive_ability_data.look_data.height = 164;
            temp_data.EQ = 118;
            temp_data.shoes_datas.set_current(ShoesData.ShoesStyle.sport_shoes);
            temp_data.attractive_ability_data.ability_base_data.art = 4;
            temp_data.attractive_ability_data.ability_base_data.game = 16;
            temp_data.attractive_ability_data.ability_base_data.talk = 12;
            girl_datas.Add(temp_data);
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].trend = GirlLiveOptionData.Trend.refuse;
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].trend = GirlLiveOptionData.Trend.refuse;
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].trend = GirlLiveOptionData.Trend.refuse;
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].trend = GirlLiveOptionData.Trend.talented;
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].trend = GirlLiveOptionData.Trend.talented;
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].trend = GirlLiveOptionData.Trend.talented;
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].trend = GirlLiveOptionData.Trend.talented;
            temp_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].trend = GirlLiveOptionData.Trend.talented;

            // 初始触发的衣服/语音/语音控制条/礼物
            temp_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].level = 1;
            temp_data.voices.options[(int)VoiceData.VoiceStyle.chanting].level = 1;

            temp_data.voices.options[(int)VoiceData.VoiceStyle.serious].level = 2;
            // 初始曝光度，目前曝光度只用于触发新闻，每个主播三个恒定的曝光量，分别为：娱乐，财富，擦边球
            temp_data.exposure_datas.Add(new EntertainmentNewsExposureData(temp_data, 4));
            temp_data.exposure_datas.Add(new WealthNewsExposureData(temp_data, 1));
            temp_data.exposure_datas.Add(new EroticNewsExposureData(temp_data, 16, false));
            temp_data.birthday = new int[] { 9, 1 };
        }

    }

    /// <summary>
    /// Loads the boss icon sprites into Globals and builds boss_data, taking each saved value with
    /// the BossData default as fallback, so a save without boss keys keeps the constructor's
    /// values.
    /// </summary>
    private void read_boss_data()
    {
        Globals.boss_ability_option_sprites = Resources.LoadAll<Sprite>("UI/button_boss_ability_skill");
        boss_data = new BossData();
        boss_data.boss_level = ini_file.get("boss_level", boss_data.boss_level);
        boss_data.ability_point = ini_file.get("ability_point", boss_data.ability_point);
        // Experience uses the short key "EX", the same key save_to_file writes.
        boss_data.EXP = ini_file.get("EX", boss_data.EXP);
        boss_data.cooperation.ability_level = ini_file.get("cooperation_level", boss_data.cooperation.ability_level);
        boss_data.public_relations.ability_level = ini_file.get("public_relations_level", boss_data.public_relations.ability_level);
        boss_data.finance.ability_level = ini_file.get("finance_level", boss_data.finance.ability_level);
        boss_data.manage.ability_level = ini_file.get("manage_level", boss_data.manage.ability_level);
        boss_data.business_talk.ability_level = ini_file.get("business_talk_level", boss_data.business_talk.ability_level);
        boss_data.PUA.ability_level = ini_file.get("PUA_level", boss_data.PUA.ability_level);
        boss_data.jail_times = ini_file.get("jail_times", boss_data.jail_times);
    }
    /// <summary>
    /// Applies shared tuning to every girl: timing values derived from
    /// Globals.game_reality_time_rate, the four programs, two voices and one cloth that start at
    /// level 1, shoe height and cost, per-option costs and public-opinion rates, and audience likes
    /// and dislikes. Persona lists are appended, so the method is meant to run once per GirlData,
    /// as read_file does. It ends by seeding arrange_history with each girl's current arrangement.
    /// </summary>
    private void init_girl_option_datas()
    {
        foreach (GirlData girl_data in girl_datas)
        {
            // Real seconds are game seconds divided by the rate; with 3600 the range becomes
            // 129600 / 3600 = 36 to 345600 / 3600 = 96.
            girl_data.rest_time_gap_duration = new Vector2(129600 / Globals.game_reality_time_rate, 345600 / Globals.game_reality_time_rate);
            girl_data.gifts_increase = 0.0025f;
            // With the rate at 3600 this comes to 1.
            girl_data.fans_icon_pop_duration = 3600 / Globals.game_reality_time_rate;
            girl_data.tired_increase = 0.0015f;
            girl_data.fan_decrease_ratio = 0.0001f;

            // Runs after init_girl_datas, so these levels are set for every girl on top of her own
            // starting options.
            girl_data.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.talk).level = 1;
            girl_data.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.sleep).level = 1;
            girl_data.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.eat).level = 1;
            girl_data.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.taobao).level = 1;

            girl_data.voices.get_option_data_by_style(VoiceData.VoiceStyle.none_voice).level = 1;
            girl_data.voices.get_option_data_by_style(VoiceData.VoiceStyle.wordless).level = 1;

            girl_data.clothes.get_option_data_by_style(ClothStyleData.ClothStyleType.none_cloth_style).level = 1;

            // Shoe options are addressed by raw index 0 to 5; only index 5 adds 10 to height, the
            // others 0 to 2.
            girl_data.shoes_datas.options[0].height_add = 0;
            girl_data.shoes_datas.options[0].train_cost = 0;

            girl_data.shoes_datas.options[1].height_add = 2;
            girl_data.shoes_datas.options[1].train_cost = 200;

            girl_data.shoes_datas.options[2].height_add = 1;
            girl_data.shoes_datas.options[2].train_cost = 200;

            girl_data.shoes_datas.options[3].height_add = 2;
            girl_data.shoes_datas.options[3].train_cost = 200;

            girl_data.shoes_datas.options[4].height_add = 1;
            girl_data.shoes_datas.options[4].train_cost = 100;

            girl_data.shoes_datas.options[5].height_add = 10;
            girl_data.shoes_datas.options[5].train_cost = 300;

            // 唱歌
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].train_cost = 400;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].tired_increase_coef = 1.5f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].bad_public_opinion_increase = 0.02f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].attractive_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].attractive_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].refuse_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].game_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].art_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sing].base_live_score_add = 10;

            // 跳舞
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].train_cost = 600;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].tired_increase_coef = 1.2f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].bad_public_opinion_increase = 0.01f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].attractive_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].refuse_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].game_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].talk_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dance].base_live_score_add = 10;

            // 瑜伽
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].train_cost = 800;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].tired_increase_coef = 1.2f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].bad_public_opinion_increase = 0.006f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].attractive_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].refuse_persona_types.Add(PersonaType.juniors);

            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].game_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].talk_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yoga].base_live_score_add = 20;

            // 学习
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].train_cost = 500;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].tired_increase_coef = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].bad_public_opinion_increase = 0.006f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].attractive_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].attractive_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].refuse_persona_types.Add(PersonaType.juniors);


            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].game_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].talk_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.study].base_live_score_add = 5;

            // 睡觉
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].train_cost = 0;
            // A level cap of 1 with a training cost of 0, as for the other two options set up the
            // same way below.
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].highest_level = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].tired_increase_coef = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].bad_public_opinion_increase = 0.006f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].attractive_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].refuse_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.sleep].base_live_score_add = 0;

            // 来者不拒
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].train_cost = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].highest_level = 1;
            // A tiredness coefficient of 0, the only one in this method.
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].tired_increase_coef = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].bad_public_opinion_increase = 0.02f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].attractive_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.gaming].base_live_score_add = 0;

            // talk
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].train_cost = 400;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].tired_increase_coef = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].bad_public_opinion_increase = 0.01f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].attractive_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].attractive_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].refuse_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].game_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].talk_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.talk].base_live_score_add = 5;

            // 做作业
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].train_cost = 600;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].tired_increase_coef = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].bad_public_opinion_increase = 0.03f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].attractive_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].attractive_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].game_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].art_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.homework].base_live_score_add = 30;

            // dirty dance
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].train_cost = 800;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].tired_increase_coef = 1.8f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].bad_public_opinion_increase = 0.04f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].attractive_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].game_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].art_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.dirty_dance].base_live_score_add = 30;


            // 会议
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].train_cost = 1000;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].tired_increase_coef = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].bad_public_opinion_increase = 0.01f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].attractive_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].refuse_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].refuse_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].game_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].talk_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meeting].base_live_score_add = 5;

            // ASMR
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].train_cost = 1000;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].tired_increase_coef = 1.2f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].bad_public_opinion_increase = 0.006f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].attractive_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].refuse_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].refuse_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].game_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].art_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.asmr].base_live_score_add = 10;

            // 小猫喵
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].train_cost = 700;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].tired_increase_coef = 1.5f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].bad_public_opinion_increase = 0.008f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].attractive_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].game_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].talk_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.yell].base_live_score_add = 15;

            // makeup
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].train_cost = 600;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].tired_increase_coef = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].bad_public_opinion_increase = 0.03f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].attractive_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].attractive_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].game_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].art_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.makeup].base_live_score_add = 30;

            // reading
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].train_cost = 500;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].tired_increase_coef = 2.5f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].bad_public_opinion_increase = 0.04f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].attractive_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].refuse_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].refuse_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].game_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.reading].base_live_score_add = 0;

            // 冥想
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].train_cost = 600;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].tired_increase_coef = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].bad_public_opinion_increase = 0.01f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].attractive_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].refuse_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].game_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].talk_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.meditation].base_live_score_add = 10;

            // drawing
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].train_cost = 500;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].tired_increase_coef = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].bad_public_opinion_increase = 0.016f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].attractive_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].refuse_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].refuse_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].refuse_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].game_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].art_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].base_live_score_add = 25;

            // taobao
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].train_cost = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].highest_level = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].tired_increase_coef = 0.5f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].bad_public_opinion_increase = 0.01f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].attractive_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].attractive_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].refuse_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].refuse_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.taobao].refuse_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.drawing].base_live_score_add = 25;


            // eat
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].train_cost = 600;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].tired_increase_coef = 1.2f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].bad_public_opinion_increase = 0.01f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].attractive_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].attractive_persona_types.Add(PersonaType.seniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].refuse_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].game_base_ability_add = 2;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].art_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].talk_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.eat].base_live_score_add = 10;

            // 游戏
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].train_cost = 500;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].tired_increase_coef = 1.2f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].bad_public_opinion_increase = 0.006f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].attractive_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].refuse_persona_types.Add(PersonaType.college_students);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].refuse_persona_types.Add(PersonaType.young_staff);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].refuse_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].game_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].art_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].talk_base_ability_add = 0;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.game].base_live_score_add = 5;

            // vlog
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].train_cost = 1000;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].tired_increase_coef = 0.5f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].bad_public_opinion_increase = 0.005f;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].attractive_persona_types.Add(PersonaType.pupils);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].attractive_persona_types.Add(PersonaType.juniors);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].refuse_persona_types.Add(PersonaType.mid_ages);
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].game_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].art_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].talk_base_ability_add = 1;
            girl_data.live_programs.options[(int)LiveProgramData.LiveProgram.vlog].base_live_score_add = 30;
            //-------------------------------------------

            // 标准
            girl_data.voices.options[(int)VoiceData.VoiceStyle.none_voice].train_cost = 0;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.none_voice].highest_level = 1;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.none_voice].bad_public_opinion_increase = 0.016f;

            // 无语音
            girl_data.voices.options[(int)VoiceData.VoiceStyle.wordless].train_cost = 0;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.wordless].highest_level = 1;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.wordless].bad_public_opinion_increase = 0.012f;

            // 严肃
            girl_data.voices.options[(int)VoiceData.VoiceStyle.serious].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.serious].bad_public_opinion_increase = 0.006f;

            // 开心
            girl_data.voices.options[(int)VoiceData.VoiceStyle.happy].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.happy].bad_public_opinion_increase = 0.012f;

            // 生气
            girl_data.voices.options[(int)VoiceData.VoiceStyle.angry].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.angry].bad_public_opinion_increase = 0.02f;

            // 伤心
            girl_data.voices.options[(int)VoiceData.VoiceStyle.sorrow].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.sorrow].bad_public_opinion_increase = 0.012f;

            // 尖叫
            girl_data.voices.options[(int)VoiceData.VoiceStyle.shout].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.shout].bad_public_opinion_increase = 0.04f;

            // erotic
            girl_data.voices.options[(int)VoiceData.VoiceStyle.erotic].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.erotic].bad_public_opinion_increase = 0.01f;

            // 吟诵
            girl_data.voices.options[(int)VoiceData.VoiceStyle.chanting].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.chanting].bad_public_opinion_increase = 0.01f;

            // metaphor
            girl_data.voices.options[(int)VoiceData.VoiceStyle.metaphor].train_cost = 500;
            girl_data.voices.options[(int)VoiceData.VoiceStyle.metaphor].bad_public_opinion_increase = 0.02f;


            // 初始服装
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.none_cloth_style].train_cost = 0;
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.none_cloth_style].bad_public_opinion_increase = 0.016f;

            // 甜美
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].train_cost = 500;
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_sweet_idol].bad_public_opinion_increase = 0.01f;

            // JK
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_jk].train_cost = 500;
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_jk].bad_public_opinion_increase = 0.006f;

            // 学园
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_academy].train_cost = 500;
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_academy].bad_public_opinion_increase = 0.01f;

            // idol
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_idol_basketball].train_cost = 500;
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_idol_basketball].bad_public_opinion_increase = 0.04f;

            // unglam
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_unglam].train_cost = 500;
            girl_data.clothes.options[(int)ClothStyleData.ClothStyleType.cloth_style_unglam].bad_public_opinion_increase = 0.02f;

            // 初始历史记录
            ArrangeHistory temp_history = new ArrangeHistory();
            girl_data.live_programs.get_current_option_data().is_tried = true;
            temp_history.program = girl_data.live_programs.current;
            temp_history.voice = girl_data.voices.current;
            temp_history.cloth = girl_data.clothes.current;
            arrange_history.Add(temp_history);
        }
    }

    /// <summary>
    /// Builds five PlatformLevelData entries, then restores the three offered platforms and the
    /// signed one from the main ini. A slot is skipped when its name is empty or its saved ratio
    /// count differs from its persona count; if fewer than three offers remain,
    /// update_three_platforms makes a fresh set. The signed platform is matched by name among the
    /// offers first and otherwise rebuilt from its own platform_signed_* keys.
    /// </summary>
    private void read_platform_datas()
    {
        // 平台等级数据
        PlatformLevelData level_data;
        // Levels are added 1 to 5 in order, so level n lives at index n - 1.
        level_data = new PlatformLevelData(1);
        platform_level_data_list.Add(level_data);
        level_data = new PlatformLevelData(2);
        platform_level_data_list.Add(level_data);
        level_data = new PlatformLevelData(3);
        platform_level_data_list.Add(level_data);
        level_data = new PlatformLevelData(4);
        platform_level_data_list.Add(level_data);
        level_data = new PlatformLevelData(5);
        platform_level_data_list.Add(level_data);


        ceremony_times = ini_file.get("ceremony_times", 2);
        platform_level = ini_file.get("platform_level", 1);
        platform_over_times = ini_file.get("platform_over_times", 0);

        // Names of platforms that closed, one per platform_over_times, read from keys
        // "over_platform_name_<n>".
        for (int over_count = 0; over_count < platform_over_times; over_count++)
        {
            string over_platform_name = ini_file.get("over_platform_name_" + over_count, string.Empty);
            over_platform_names.Add(over_platform_name);
        }

        // Up to three offer slots, keyed "platform_0_..." to "platform_2_...".
        for (int i = 0; i < 3; i++)
        {
            string platform_name = ini_file.get("platform_" + i + "_name", string.Empty);

            // An empty name marks an unused slot; save_to_file writes an empty name for a null
            // slot.
            if (platform_name == string.Empty)
                continue;
            int platform_traffic = ini_file.get("platform_" + i + "_traffic_origin", 0);
            int sign_cost = ini_file.get("platform_" + i + "_sign_cost", 0);
            int platform_personas_count = ini_file.get("platform_" + i + "_personas_count", 0);
            // -1 when the key is missing.
            int over_days = ini_file.get("platform_" + i + "_over_days", -1);

            PlatformData platform_data = new PlatformData(platform_traffic, platform_name, sign_cost, platform_level, over_days);
            string platform_all_persona_names_content = ini_file.get("platform_" + i + "_current_persona_names", string.Empty);
            // Persona names and their traffic ratios are stored as '#'-joined strings; "a#b"
            // splits into two names.
            string[] platform_all_persona_names = platform_all_persona_names_content.Split('#');
            // With no saved ratios the default "0" yields a single ratio of 0, which only matches
            // a platform whose persona count is 1.
            string platform_all_persona_traffic_ratios_content = ini_file.get("platform_" + i + "_each_persona_traffic_ratios", "0");
            string[] content_array = platform_all_persona_traffic_ratios_content.Split('#');
            float[] platform_all_persona_traffic_ratios = new float[content_array.Length];
            for (int j = 0; j < platform_all_persona_traffic_ratios.Length; j++)
            {
                // Convert.ToSingle parses with the current culture, the same one ratio.ToString()
                // used when saving; a non-numeric part throws FormatException.
                platform_all_persona_traffic_ratios[j] = Convert.ToSingle(content_array[j]);
            }

            // Names and ratios that disagree in count leave this slot out entirely.
            if (platform_all_persona_traffic_ratios.Length != platform_personas_count)
            {
                continue;
            }

            platform_data.set_platform_persona(platform_all_persona_names, platform_all_persona_traffic_ratios);

            // The keys are copied first because assigning into persona_traffic_table while
            // enumerating its Keys would invalidate that enumeration.
            List<PersonaType> types = new List<PersonaType>();

            foreach (PersonaType type in platform_data.traffic.persona_traffic_table.Keys)
            {
                types.Add(type);
            }

            foreach (PersonaType type in types)
            {
                // Each persona's traffic is replaced by the saved value, or kept as computed by
                // set_platform_persona when the key is missing.
                platform_data.traffic.persona_traffic_table[type] = (float)ini_file.get("platform_" + i + "_" + type + "_traffic", (double)platform_data.traffic.get_persona_traffic(type));
            }

            current_available_platforms.Add(platform_data);
        }

        // 兼容可能已经破产的情况，进行判断
        if (current_available_platforms.Count != 3)
        {
            // A load that lost any slot discards the surviving offers too and makes three new
            // platforms at the current level.
            update_three_platforms(platform_level);
        }

        // 读取玩家所在的平台
        foreach (PlatformData temp_pd in current_available_platforms)
        {
            // The signed name is read once per offer; a match reuses that offer object, so
            // platform_signed and the list entry are the same instance.
            if (temp_pd.name == ini_file.get("platform_signed_name", string.Empty))
            {
                platform_signed = temp_pd;
                platform_signed.over_days = ini_file.get("platform_signed_over_days", -1);
            }
        }


        //如果玩家签约的平台不在可选平台中
        if (platform_signed == null)
        {
            // Reached when no offer has the signed name, including when no contract was saved and
            // the name is empty.
            string current_platform_name =
                ini_file.get("platform_signed_name", string.Empty);

            if (current_platform_name != string.Empty)
            {
                int current_platform_traffic =
                    ini_file.get(
                        "platform_signed_traffic_origin", 0);
                int current_platform_sign_cost = ini_file.get("platform_signed_sign_cost", 0);
                int current_platform_personas_count = ini_file.get("platform_signed_personas_count", 0);
                int current_platform_over_days = ini_file.get("platform_signed_over_days", -1);
                // Rebuilt from the platform_signed_* keys with the same parsing rules as the
                // offers.
                PlatformData platform_data = new PlatformData(current_platform_traffic, current_platform_name, current_platform_sign_cost, platform_level, current_platform_over_days);

                string current_platform_persona_names_content =
                    ini_file.get(
                    "platform_signed_current_persona_names",
                    string.Empty);
                string[] current_platform_persona_names = current_platform_persona_names_content.Split('#');

                string current_platform_personas_traffic_ratios_content =
                   ini_file.get("platform_signed_each_persona_traffic_ratios",
                    "0");
                string[] content_array = current_platform_personas_traffic_ratios_content.Split('#');
                float[] current_platform_personas_traffic_ratios = new float[content_array.Length];
                for (int i = 0; i < current_platform_personas_traffic_ratios.Length; i++)
                {
                    current_platform_personas_traffic_ratios[i] = Convert.ToSingle(content_array[i]);
                }

                if (current_platform_personas_traffic_ratios.Length != current_platform_personas_count)
                {
                    // A ratio count mismatch returns from the method and leaves platform_signed
                    // null; this is the last step, so nothing else is skipped.
                    return;
                }

                platform_data.set_platform_persona(current_platform_persona_names, current_platform_personas_traffic_ratios);
                // over_days of the signed platform is taken again from its saved key after
                // set_platform_persona.
                platform_signed = platform_data;
                platform_signed.over_days = ini_file.get("platform_signed_over_days", -1);
            }
        }
    }

    /// <summary>
    /// Restores arrange_history from entries stored as "program#voice#cloth"; empty entries are
    /// skipped, and the HashSet drops any that equal one already present.
    /// </summary>
    private void read_arrange_history_datas()
    {
        int arrange_history_count = ini_file.get("arrange_history_count", 0);
        for (int i = 0; i < arrange_history_count; ++i)
        {
            ArrangeHistory temp_history = new ArrangeHistory();
            string history_str = ini_file.get("arrange_history_" + i, string.Empty);
            if (history_str != string.Empty)
            {
                string[] contents = history_str.Split('#');
                // A saved program named "asmr" is loaded as talk, so entries with that name never
                // come back as the asmr option.
                if (contents[0] == "asmr")
                    contents[0] = "talk";
                // Enum.Parse throws ArgumentException if a part is not a member name, and an entry
                // with fewer than three parts throws IndexOutOfRangeException.
                temp_history.program = (LiveProgramData.LiveProgram)Enum.Parse(typeof(LiveProgramData.LiveProgram), contents[0]);
                temp_history.voice = (VoiceData.VoiceStyle)Enum.Parse(typeof(VoiceData.VoiceStyle), contents[1]);
                temp_history.cloth = (ClothStyleData.ClothStyleType)Enum.Parse(typeof(ClothStyleData.ClothStyleType), contents[2]);
                arrange_history.Add(temp_history);
            }
        }
    }

    /// <summary>
    /// Loads the snack icon sheet into Globals and builds seven snacks, priced 100 to 300, with
    /// satisfaction gains from 0.05 to 0.2 and tiredness drops from 0.1 to 0.3.
    /// </summary>
    private void init_snack_datas()
    {
        Globals.snack_icon_sprites = Resources.LoadAll<Sprite>("UI/icon_snacks");
        Snack temp_snack;
        // Each Snack is built by name and given price, satisfaction_increase, tired_decrease,
        // waist_add and weight_add; the name is its only identity here.
        temp_snack = new Snack("la_tiao");
        temp_snack.price = 100;
        temp_snack.satisfaction_increase = 0.05f;
        temp_snack.tired_decrease = 0.1f;
        temp_snack.waist_add = 1f;
        temp_snack.weight_add = 1.5f;
        snack_list.Add(temp_snack);

        temp_snack = new Snack("potato_chips");
        temp_snack.price = 150;
        temp_snack.satisfaction_increase = 0.05f;
        temp_snack.tired_decrease = 0.15f;
        temp_snack.waist_add = 1f;
        temp_snack.weight_add = 2f;
        snack_list.Add(temp_snack);

        temp_snack = new Snack("cola");
        temp_snack.price = 150;
        temp_snack.satisfaction_increase = 0.05f;
        temp_snack.tired_decrease = 0.1f;
        temp_snack.waist_add = 0.5f;
        temp_snack.weight_add = 1f;
        snack_list.Add(temp_snack);

        temp_snack = new Snack("milk_tea");
        temp_snack.price = 200;
        temp_snack.satisfaction_increase = 0.1f;
        temp_snack.tired_decrease = 0.15f;
        temp_snack.waist_add = 1f;
        temp_snack.weight_add = 1.5f;
        snack_list.Add(temp_snack);

        temp_snack = new Snack("hamburger");
        temp_snack.price = 250;
        temp_snack.satisfaction_increase = 0.15f;
        temp_snack.tired_decrease = 0.2f;
        temp_snack.waist_add = 1.5f;
        temp_snack.weight_add = 2f;
        snack_list.Add(temp_snack);

        temp_snack = new Snack("hot_dog");
        temp_snack.price = 250;
        temp_snack.satisfaction_increase = 0.15f;
        temp_snack.tired_decrease = 0.25f;
        temp_snack.waist_add = 2f;
        temp_snack.weight_add = 2f;
        snack_list.Add(temp_snack);

        temp_snack = new Snack("chocolate_food");
        temp_snack.price = 300;
        temp_snack.satisfaction_increase = 0.2f;
        temp_snack.tired_decrease = 0.3f;
        temp_snack.waist_add = 2f;
        temp_snack.weight_add = 2.5f;
        snack_list.Add(temp_snack);
    }

    /// <summary>
    /// Loads gift icons and builds the catalog: ten small gifts built with the flag false and five
    /// big ones with it true. Both groups are then appended to gifts_list, small first, so
    /// gifts_list indices 0 to 9 hold small gifts and 10 to 14 big ones.
    /// </summary>
    private void init_gift_datas()
    {
        Globals.gift_icon_sprites = Resources.LoadAll<Sprite>("UI/icon_gifts");


        // 小礼物
        small_gifts_list.Add(new GiftData(1000, 2, 1, false, "rose"));
        small_gifts_list.Add(new GiftData(500, 3, 1, false, "rocket"));
        small_gifts_list.Add(new GiftData(4000, 4, 2, false, "kiss"));
        small_gifts_list.Add(new GiftData(6000, 5, 2, false, "666"));
        small_gifts_list.Add(new GiftData(8000, 6, 3, false, "green_hat"));
        small_gifts_list.Add(new GiftData(12000, 7, 3, false, "yellow_duck"));
        small_gifts_list.Add(new GiftData(18000, 8, 4, false, "necklace"));
        small_gifts_list.Add(new GiftData(22000, 9, 4, false, "ring"));
        small_gifts_list.Add(new GiftData(30000, 10, 5, false, "crown"));
        small_gifts_list.Add(new GiftData(50000, 11, 5, false, "gold_bar"));

        // The same objects go into gifts_list, not copies.
        foreach (GiftData temp_gift_data in small_gifts_list)
        {
            gifts_list.Add(temp_gift_data);
        }


        // 大礼物
        big_gifts_list.Add(new GiftData(10000, 200, 1, true, "sport_car"));
        big_gifts_list.Add(new GiftData(30000, 400, 2, true, "yacht"));
        big_gifts_list.Add(new GiftData(50000, 600, 3, true, "house"));
        big_gifts_list.Add(new GiftData(100000, 800, 4, true, "airplane"));
        big_gifts_list.Add(new GiftData(250000, 1000, 5, true, "propose"));

        foreach (GiftData temp_gift_data in big_gifts_list)
        {
            gifts_list.Add(temp_gift_data);
        }
    }

    /// <summary>
    /// Restores each gift's state from the main ini, keyed by gift name: "developed", "undeveloped"
    /// or empty, or else a number giving the remaining development time. A gift with a number goes
    /// back into gifts_in_develop with a completion callback.
    /// </summary>
    private void read_gift_datas()
    {
        // Iterates a copy of gifts_list.
        List<GiftData> temp_gift_data_list = new List<GiftData>();
        temp_gift_data_list.AddRange(gifts_list);
        for (int i = 0; i < temp_gift_data_list.Count; ++i)
        {
            // Read without an explicit default; an empty result counts as undeveloped.
            string temp_read_str = ini_file.get(temp_gift_data_list[i].name);
            if (temp_read_str == "developed")
            {
                temp_gift_data_list[i].developed = true;
            }
            else if (temp_read_str == "undeveloped" || temp_read_str == string.Empty)
            {
                temp_gift_data_list[i].developed = false;
            }
            else // 中途开发到一半的礼物
            {
                // float.Parse reads the value save_to_file wrote with ToString("f2"), so "125.50"
                // becomes 125.5 remaining seconds; text in another format throws.
                temp_gift_data_list[i].develop_time_last = float.Parse(temp_read_str);
                AddDevlopingGift(temp_gift_data_list[i]);
                // A per-iteration local is captured so each callback calls DevComplete on its own
                // gift; capturing the loop index i would read its final value when the callback
                // fires.
                GiftData temp = temp_gift_data_list[i];
                temp.gift_develop_over_function = () =>
                {
                    temp.DevComplete();
                };
            }
        }

        // The first gift in gifts_list is developed after every load, whatever the ini says, so
        // GetRandomDevelopedLowGift always has at least one candidate.
        gifts_list[0].developed = true;
    }

    /// <summary>
    /// Creates fifteen meeting sessions, one per MeetingSessions value 0 to 14, by casting the loop
    /// index.
    /// </summary>
    private void init_meeting_session_datas()
    {
        for (int i = 0; i < 15; i++)
        {
            MeetingSessionData temp_data = new MeetingSessionData((MeetingSessions)i);
            meeting_session_datas.Add(temp_data);
        }
    }
    /// <summary>
    /// Builds the random event templates: each has a name, a list of effect objects, an optional
    /// duration, a trigger condition, a probability weight and whether bad public opinion affects
    /// it. Extra templates are added only when Globals.steam_launch is true, and the test flag
    /// scales every probability by 30, for example 5 to 150 and 100 to 3000.
    /// </summary>
    private void init_random_event_datas()
    {
        RandomEvent temp;

        // Templates that do not set duration keep RandomEvent's default.
        temp = new RandomEvent();
        temp.name = "直播时抠脚";
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.condition = EventCondition.none;
        temp.probability = 5;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "忘关摄像头_被看到素颜";
        temp.duration = 48;
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.effects.Add(new FansIncreaseEffect(-50));
        temp.effects.Add(new BadPublicOpinionIndexEffect(1f));
        temp.effects.Add(new ExternalTrafficEffect(1f));
        temp.condition = EventCondition.none;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "摄像头美颜意外关闭";
        temp.duration = 96;
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.effects.Add(new FansIncreaseEffect(-40));
        temp.effects.Add(new BadPublicOpinionIndexEffect(0.5f));
        temp.effects.Add(new SatisfactionEffect(-0.15f));
        temp.effects.Add(new ExternalTrafficEffect(0.5f));
        temp.condition = EventCondition.none;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "被曝光整容";
        temp.duration = 96;
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.effects.Add(new FansIncreaseEffect(-50));
        temp.effects.Add(new BadPublicOpinionIndexEffect(0.75f));
        temp.effects.Add(new ExternalTrafficEffect(0.75f));
        temp.condition = EventCondition.none;
        temp.probability = 2;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "直播时爆粗口";
        temp.duration = 96;
        temp.effects.Add(new FansIncreaseEffect(-20));
        temp.effects.Add(new BadPublicOpinionIndexEffect(0.5f));
        temp.effects.Add(new ExternalTrafficEffect(0.5f));
        temp.condition = EventCondition.none;
        temp.probability = 5;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "被其他主播diss后互相撕起来";
        temp.duration = 96;
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.effects.Add(new FansIncreaseEffect(-30));
        temp.effects.Add(new BadPublicOpinionIndexEffect(2));
        temp.effects.Add(new SatisfactionEffect(-0.3f));
        temp.effects.Add(new ExternalTrafficEffect(0.75f));
        temp.condition = EventCondition.none;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "被请客吃饭";
        temp.effects.Add(new TiredEffect(1));
        temp.effects.Add(new SatisfactionEffect(1));
        temp.effects.Add(new WeightEffect(25f));
        temp.effects.Add(new WaistEffect(20f));
        temp.condition = EventCondition.none;
        temp.probability = 2;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "房管离职";
        temp.effects.Add(new RoomManagerLeaveEffect(1));
        temp.condition = EventCondition.has_room_mgr;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "遭遇水军";
        temp.effects.Add(new BadPublicOpinionIndexEffect(2));
        temp.effects.Add(new SatisfactionEffect(-0.5f));
        temp.effects.Add(new ExternalTrafficEffect(1f));
        temp.condition = EventCondition.none;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "穿高跟鞋跳舞意外崴了脚";
        temp.effects.Add(new SatisfactionEffect(-0.3f));
        temp.effects.Add(new HolidayEffect(3));
        temp.condition = EventCondition.use_high_heels_to_dance;
        temp.probability = 20;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "玩盗版游戏被正版侠喷";
        temp.duration = 48;
        temp.effects.Add(new FansIncreaseEffect(-50));
        temp.effects.Add(new BadPublicOpinionIndexEffect(1.5f));
        temp.effects.Add(new SatisfactionEffect(-0.3f));
        temp.effects.Add(new ExternalTrafficEffect(0.75f));
        temp.condition = EventCondition.play_3dm;
        temp.probability = 20;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "主播被曝代打";
        temp.duration = 96;
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.effects.Add(new BadPublicOpinionIndexEffect(2.5f));
        temp.effects.Add(new BadPublicOpinionDecreaseEffect(-50));
        temp.effects.Add(new ExternalTrafficEffect(0.75f));
        temp.condition = EventCondition.play_pvp_game;
        temp.probability = 6;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "主播玩游戏开挂被实锤";
        temp.duration = 120;
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.effects.Add(new FansIncreaseEffect(-50));
        temp.effects.Add(new BadPublicOpinionIndexEffect(1));
        temp.effects.Add(new BadPublicOpinionDecreaseEffect(-15f));
        temp.effects.Add(new ExternalTrafficEffect(1f));
        temp.condition = EventCondition.play_pvp_game;
        temp.probability = 10;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "被曝光主播已婚";
        temp.duration = 96;
        temp.effects.Add(new BadPublicOpinionIndexEffect(2));
        temp.effects.Add(new BadPublicOpinionDecreaseEffect(-30));
        temp.effects.Add(new ExternalTrafficEffect(2));
        temp.condition = EventCondition.not_woman_dresses;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "被假冒土豪的粉丝骗财骗色";
        temp.effects.Add(new BadPublicOpinionIndexEffect(1));
        temp.effects.Add(new SatisfactionEffect(-0.3f));
        temp.effects.Add(new ExternalTrafficEffect(1f));
        temp.condition = EventCondition.none;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "劳累过度晕倒";
        temp.effects.Add(new HolidayEffect(7));
        temp.condition = EventCondition.too_tired;
        temp.probability = 30;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "主播意外暴露自己超大额存款余额";
        temp.effects.Add(new BadPublicOpinionIndexEffect(1));
        temp.effects.Add(new ExternalTrafficEffect(1f));
        temp.condition = EventCondition.high_salary;
        temp.probability = 5;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "主播意外暴露自己的存款余额只有100块";
        temp.effects.Add(new ExposureEffect(2));
        temp.effects.Add(new BadPublicOpinionIndexEffect(0.5f));
        temp.effects.Add(new ExternalTrafficEffect(0.5f));
        temp.condition = EventCondition.low_salary;
        temp.probability = 5;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "主播被曝工作环境邋遢";
        temp.effects.Add(new ExposureEffect(1.5f));
        temp.effects.Add(new BadPublicOpinionIndexEffect(2));
        temp.effects.Add(new ExternalTrafficEffect(2));
        temp.condition = EventCondition.bad_work_environment;
        temp.probability = 5;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "突然断网导致无法直播";
        temp.effects.Add(new HolidayEffect(1));
        temp.condition = EventCondition.none;
        temp.probability = 3;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "痛经";
        temp.effects.Add(new HolidayEffect(2));
        temp.effects.Add(new MenstruationDateEffect(0));
        temp.condition = EventCondition.menstruation;
        // 100 is the highest weight in this list.
        temp.probability = 100;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "主播代言某垃圾游戏被狂喷";
        temp.effects.Add(new BadPublicOpinionIndexEffect(3));
        temp.effects.Add(new ExternalTrafficEffect(1.5f));
        temp.condition = EventCondition.none;
        temp.probability = 5;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.duration = 50;
        temp.name = "主播弘扬社会正能量得到赞扬";
        temp.effects.Add(new FansIncreaseEffect(40));
        temp.effects.Add(new SatisfactionEffect(0.5f));
        temp.effects.Add(new CashAmountEffect(5000));
        temp.effects.Add(new RemoveAllBadEffect(0));
        temp.condition = EventCondition.try_to_be_good_girl;
        temp.probability = 30;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "消化不良拉肚子";
        temp.effects.Add(new TiredEffect(-0.7f));
        temp.condition = EventCondition.eat_program;
        temp.probability = 20;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "写作业被家长举报答案是错的";
        temp.effects.Add(new BadPublicOpinionIndexEffect(2));
        temp.effects.Add(new ExternalTrafficEffect(0.5f));
        temp.condition = EventCondition.homework_program;
        temp.probability = 20;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.duration = 30;
        temp.name = "说话尺度过大被举报";
        temp.effects.Add(new BadPublicOpinionIndexEffect(3));
        temp.effects.Add(new BadPublicOpinionDecreaseEffect(-30));
        temp.effects.Add(new ExternalTrafficEffect(1.5f));
        temp.condition = EventCondition.dirty_voice;
        temp.probability = 10;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "直播女主播经纪公司时游戏崩溃，粉丝强烈要求献祭程序员";
        temp.effects.Add(new FansCountEffect(-0.05f));
        temp.condition = EventCondition.cam_girl_program;
        temp.probability = 15;
        temp.effect_by_bad_public_opinion = false;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "主播疑似交往了男朋友";
        temp.effects.Add(new FansCountEffect(0.02f));
        temp.effects.Add(new BadPublicOpinionIndexEffect(1));
        temp.effects.Add(new ExternalTrafficEffect(0.25f));
        temp.condition = EventCondition.not_woman_dresses;
        temp.probability = 4;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        temp = new RandomEvent();
        temp.name = "平台倒闭";
        temp.effects.Add(new PlatformOverEffect(0));
        temp.condition = EventCondition.platform_can_be_over;
        temp.probability = 20;
        temp.effect_by_bad_public_opinion = true;
        random_event_prefab_list.Add(temp);

        // These templates exist only when Globals.steam_launch is true, so the template count
        // differs between the two settings.
        if (Globals.steam_launch)
        {
            temp = new RandomEvent();
            temp.name = "忘关摄像头_走光";
            temp.duration = 48;
            temp.effects.Add(new FansIncreaseEffect(50));
            temp.effects.Add(new BadPublicOpinionIndexEffect(5));
            temp.effects.Add(new ExternalTrafficEffect(5));
            temp.condition = EventCondition.none;
            temp.probability = 2;
            temp.effect_by_bad_public_opinion = false;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.name = "忘关摄像头_脱下义乳";
            temp.effects.Add(new FansCountEffect(-0.05f));
            temp.effects.Add(new BadPublicOpinionIndexEffect(2.5f));
            temp.effects.Add(new ExternalTrafficEffect(1.25f));
            temp.condition = EventCondition.has_falsies;
            temp.probability = 3;
            temp.effect_by_bad_public_opinion = true;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.name = "直播中义乳脱落";
            temp.duration = 120;
            temp.effects.Add(new FansCountEffect(-0.05f));
            temp.effects.Add(new FansIncreaseEffect(-50));
            temp.effects.Add(new BadPublicOpinionIndexEffect(1.25f));
            temp.effects.Add(new SatisfactionEffect(-0.2f));
            temp.effects.Add(new ExternalTrafficEffect(1.25f));
            temp.condition = EventCondition.has_falsies;
            temp.probability = 5;
            temp.effect_by_bad_public_opinion = true;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.name = "直播睡觉时走光";
            temp.duration = 96;
            temp.effects.Add(new FansIncreaseEffect(30));
            temp.effects.Add(new BadPublicOpinionIndexEffect(3));
            temp.effects.Add(new ExternalTrafficEffect(2));
            temp.condition = EventCondition.sleeping;
            temp.probability = 15;
            temp.effect_by_bad_public_opinion = false;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.duration = 48;
            temp.name = "摄像头意外掉落_裙底走光";
            temp.effects.Add(new FansIncreaseEffect(20));
            temp.effects.Add(new BadPublicOpinionIndexEffect(3));
            temp.effects.Add(new ExternalTrafficEffect(3));
            temp.condition = EventCondition.none;
            temp.probability = 3;
            temp.effect_by_bad_public_opinion = false;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.duration = 30;
            temp.name = "上衣意外滑落";
            temp.effects.Add(new FansIncreaseEffect(20));
            temp.effects.Add(new BadPublicOpinionIndexEffect(5));
            temp.effects.Add(new BadPublicOpinionDecreaseEffect(-30));
            temp.effects.Add(new ExternalTrafficEffect(5));
            temp.condition = EventCondition.sexy_cloth;
            temp.probability = 8;
            temp.effect_by_bad_public_opinion = false;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.name = "女装主播女装直播被老妈发现";
            temp.effects.Add(new FansCountEffect(0.05f));
            temp.effects.Add(new BadPublicOpinionIndexEffect(0.5f));
            temp.effects.Add(new ExternalTrafficEffect(0.5f));
            temp.condition = EventCondition.woman_dresses;
            temp.probability = 10;
            temp.effect_by_bad_public_opinion = false;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.name = "女装主播疑似交往了男朋友";
            temp.effects.Add(new FansCountEffect(0.07f));
            temp.effects.Add(new BadPublicOpinionIndexEffect(2));
            temp.effects.Add(new ExternalTrafficEffect(0.75f));
            temp.condition = EventCondition.woman_dresses;
            temp.probability = 7;
            temp.effect_by_bad_public_opinion = true;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.name = "女装主播疑似交往了女朋友";
            temp.effects.Add(new FansCountEffect(0.03f));
            temp.effects.Add(new BadPublicOpinionIndexEffect(1));
            temp.effects.Add(new ExternalTrafficEffect(0.15f));
            temp.condition = EventCondition.woman_dresses;
            temp.probability = 7;
            temp.effect_by_bad_public_opinion = true;
            random_event_prefab_list.Add(temp);

            temp = new RandomEvent();
            temp.name = "主播疑似交往了女朋友";
            temp.effects.Add(new FansCountEffect(0.05f));
            temp.effects.Add(new BadPublicOpinionIndexEffect(2));
            temp.effects.Add(new ExternalTrafficEffect(0.5f));
            temp.condition = EventCondition.not_woman_dresses;
            temp.probability = 3;
            temp.effect_by_bad_public_opinion = true;
            random_event_prefab_list.Add(temp);
        }

        if (Globals.test_random_event)
        {
            foreach (RandomEvent event_data in random_event_prefab_list)
            {
                // Applied after every template exists, so the conditional ones are scaled as well.
                event_data.probability *= 30;
            }
        }
    }

    /// <summary>
    /// Gives every girl two GiftGain entries per catalog gift, one in gift_gain_list and one in
    /// gift_gain_list_in_live_with, each a separate object; both lists follow gifts_list order, so
    /// with 15 gifts each gets 15 entries. The lists are appended, so a second call would double
    /// them.
    /// </summary>
    public void init_girl_gift_gain_list()
    {
        foreach (GirlData girl_data in girl_datas)
        {
            foreach (GiftData gift_data in gifts_list)
            {
                GiftGain new_gift_gain = new GiftGain(gift_data);
                girl_data.gift_gain_list.Add(new_gift_gain);

                new_gift_gain = new GiftGain(gift_data);
                girl_data.gift_gain_list_in_live_with.Add(new_gift_gain);
            }
        }
    }

    /// <summary>
    /// Rewrites the award record store: clears it, writes each record's text lines, year and month
    /// under "award_record_&lt;n&gt;_...", writes the count, then saves to company_name +
    /// "/ini_award_record".
    /// </summary>
    public void save_record_to_file()
    {
        // The store is created here if read_record_from_file has not run yet.
        if (award_records_ini_file == null)
        {
            award_records_ini_file = new IniFile(Globals.self.company_name + "/ini_award_record");
        }

        // Clearing first drops the keys of records that no longer exist.
        award_records_ini_file.clear();

        int count = 0;
        foreach (AwardRecord.Record temp_record in award_record_list)
        {
            int str_count = 0;
            // Every text line is written, while read_record_from_file reads back exactly three per
            // record.
            foreach (string str in temp_record.texts)
            {
                award_records_ini_file.set("award_record_" + count + "_str_" + str_count, str);
                str_count++;
            }
            award_records_ini_file.set("award_record_" + count + "_year", temp_record.year);
            // month is written as a string and read back with an int default.
            award_records_ini_file.set("award_record_" + count + "_month", temp_record.month.ToString());
            count++;
        }
        // count ends equal to award_record_list.Count.
        award_records_ini_file.set("award_record_count", count);
        award_records_ini_file.save(Globals.self.company_name + "/ini_award_record", false);
    }
    /// <summary>
    /// Reads award_record_count records, each with three text lines (empty when missing), a year
    /// and a month (0 when missing), and appends them to Globals.self.award_record_list; read_file
    /// clears that list first.
    /// </summary>
    public void read_record_from_file()
    {
        award_records_ini_file = new IniFile(Globals.self.company_name + "/ini_award_record");
        int record_count = award_records_ini_file.get("award_record_count", 0);

        for (int i = 0; i < record_count; i++)
        {
            AwardRecord.Record t = new AwardRecord.Record();
            for (int j = 0; j < 3; j++)
            {
                t.texts.Add(award_records_ini_file.get("award_record_" + i + "_str_" + j, string.Empty));
            }

            t.year = award_records_ini_file.get("award_record_" + i + "_year", 0);
            t.month = award_records_ini_file.get("award_record_" + i + "_month", 0);
            Globals.self.award_record_list.Add(t);
        }
    }
    /// <summary>
    /// Creates fifteen rooms and sets default facility values for each before that room loads its
    /// save, then builds the suit list and opens the furniture stock store.
    /// </summary>
    private void init_room_datas()
    {
        int max_room_num = 15;
        for (int room_idx = 0; room_idx < max_room_num; room_idx++)
        {
            RoomData temp_data = new RoomData(room_idx);
            // 初始化设施属性
            temp_data.facilities.options[(int)Facility.FacilityType.double_16_3_monitor_10_pc].train_cost = 1500;
            temp_data.facilities.options[(int)Facility.FacilityType.double_16_3_monitor_10_pc].size = FacilityData.Size.small;
            temp_data.facilities.options[(int)Facility.FacilityType.double_16_3_monitor_10_pc].office_level_need = 0;
            temp_data.facilities.options[(int)Facility.FacilityType.double_16_3_monitor_10_pc].face_score_add = 3;

            temp_data.facilities.options[(int)Facility.FacilityType.home_cinema].train_cost = 1000;
            temp_data.facilities.options[(int)Facility.FacilityType.home_cinema].size = FacilityData.Size.big;
            temp_data.facilities.options[(int)Facility.FacilityType.home_cinema].office_level_need = 0;

            temp_data.facilities.options[(int)Facility.FacilityType.real_santa_brazil].train_cost = 2000;
            temp_data.facilities.options[(int)Facility.FacilityType.real_santa_brazil].size = FacilityData.Size.big;
            temp_data.facilities.options[(int)Facility.FacilityType.real_santa_brazil].office_level_need = 0;
            temp_data.facilities.options[(int)Facility.FacilityType.real_santa_brazil].face_score_add = 5;

            temp_data.facilities.options[(int)Facility.FacilityType.apple_laptop].train_cost = 4000;
            temp_data.facilities.options[(int)Facility.FacilityType.apple_laptop].size = FacilityData.Size.small;
            temp_data.facilities.options[(int)Facility.FacilityType.apple_laptop].office_level_need = 0;

            temp_data.facilities.options[(int)Facility.FacilityType.racket].train_cost = 1000;
            temp_data.facilities.options[(int)Facility.FacilityType.racket].size = FacilityData.Size.small;
            temp_data.facilities.options[(int)Facility.FacilityType.racket].highest_level = 3;
            // update_name_desc_icon runs after highest_level is changed, for each of the three
            // options that get a level cap of 3.
            temp_data.facilities.options[(int)Facility.FacilityType.racket].update_name_desc_icon();
            temp_data.facilities.options[(int)Facility.FacilityType.racket].face_score_add = 5;

            temp_data.facilities.options[(int)Facility.FacilityType.deeper].train_cost = 1000;
            temp_data.facilities.options[(int)Facility.FacilityType.deeper].sing_live_score_add = 10;
            temp_data.facilities.options[(int)Facility.FacilityType.deeper].office_level_need = 2;
            temp_data.facilities.options[(int)Facility.FacilityType.deeper].highest_level = 3;
            temp_data.facilities.options[(int)Facility.FacilityType.deeper].update_name_desc_icon();

            temp_data.facilities.options[(int)Facility.FacilityType.racket_dispeller].train_cost = 1000;
            temp_data.facilities.options[(int)Facility.FacilityType.racket_dispeller].highest_level = 3;
            temp_data.facilities.options[(int)Facility.FacilityType.racket_dispeller].update_name_desc_icon();
            temp_data.facilities.options[(int)Facility.FacilityType.racket_dispeller].face_score_add = 5;

            temp_data.facilities.options[(int)Facility.FacilityType.electronic_piano].train_cost = 10000;
            temp_data.facilities.options[(int)Facility.FacilityType.electronic_piano].size = FacilityData.Size.mid;
            temp_data.facilities.options[(int)Facility.FacilityType.electronic_piano].office_level_need = 2;

            // ReadFile runs after the defaults, so whatever it loads is applied on top of them.
            temp_data.ReadFile(room_idx);
            room_data_list.Add(temp_data);
        }

        // Called from here so furniture_suit_list exists before read_suit_unlocked runs later in
        // read_file.
        init_suits();

        // read_furniture_stocks_from_file opens the same path again later in read_file.
        fur_in_stock_ini_file = new IniFile(Globals.self.company_name + "/ini_Furniture_In_Stock");
    }
    /// <summary>
    /// Builds the fan letter templates: each gets a FansType, a localised sender name, a random
    /// amount spent and localised letter lines looked up by key with an index suffix. Two more
    /// templates are added when Globals.steam_launch is true. Types already recorded as happened
    /// are removed later by read_special_fans_letters_was_happen_list.
    /// </summary>
    private void init_special_fans_letter_prefab_list()
    {
        // This base must be set before read_special_fans_letters_was_happen_list divides by it.
        fans_send_letter_need_girl_fans_count_base = 50000;
        FansLetter temp_letter;
        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.卖女父亲;
        temp_letter.fans_name = MultiLanguageTable.GetText("忧郁华仔");
        // UnityEngine.Random.Range with int arguments excludes the maximum, so Range(30, 36) *
        // 1000 gives 30000 to 35000 in steps of 1000.
        temp_letter.fans_money_used = UnityEngine.Random.Range(30, 36) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("忧郁华仔_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("忧郁华仔_1"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("忧郁华仔_2"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("忧郁华仔_3"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("忧郁华仔_4"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("忧郁华仔_5"));

        fans_special_letter_prefab_list.Add(temp_letter);

        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.挪用公款;
        temp_letter.fans_name = MultiLanguageTable.GetText("颜十三哥");
        temp_letter.fans_money_used = UnityEngine.Random.Range(100, 201) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("颜十三哥_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("颜十三哥_1"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("颜十三哥_2"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("颜十三哥_3"));

        fans_special_letter_prefab_list.Add(temp_letter);

        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.偷盗打赏;
        temp_letter.fans_name = MultiLanguageTable.GetText("侠客亮");
        temp_letter.fans_money_used = UnityEngine.Random.Range(10, 31) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("侠客亮_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("侠客亮_1"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("侠客亮_2"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("侠客亮_3"));

        fans_special_letter_prefab_list.Add(temp_letter);

        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.后悔打赏;
        temp_letter.fans_name = MultiLanguageTable.GetText("梦里桃花开");
        temp_letter.fans_money_used = UnityEngine.Random.Range(100, 201) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("梦里桃花开_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("梦里桃花开_1"));
        // The amount in units of ten thousand is passed into this line; for 150000 the argument is
        // "15".
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("梦里桃花开_2", ((int)(temp_letter.fans_money_used / 10000)).ToString()));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("梦里桃花开_3"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("梦里桃花开_4"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("梦里桃花开_5"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("梦里桃花开_6"));

        fans_special_letter_prefab_list.Add(temp_letter);

        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.偷朋友钱为听主播谢谢;
        temp_letter.fans_name = MultiLanguageTable.GetText("独宠红颜");
        temp_letter.fans_money_used = UnityEngine.Random.Range(10, 31) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("独宠红颜_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("独宠红颜_1"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("独宠红颜_2"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("独宠红颜_3"));

        fans_special_letter_prefab_list.Add(temp_letter);

        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.暴躁欲望男;
        temp_letter.fans_name = MultiLanguageTable.GetText("温顺的黑山羊");
        temp_letter.fans_money_used = UnityEngine.Random.Range(60, 101) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_1"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_2"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_3"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_4", ((int)(temp_letter.fans_money_used / 10000)).ToString()));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_5"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_6"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("温顺的黑山羊_7"));

        fans_special_letter_prefab_list.Add(temp_letter);

        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.老人打赏;
        temp_letter.fans_name = MultiLanguageTable.GetText("云淡风清");
        temp_letter.fans_money_used = UnityEngine.Random.Range(60, 101) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("云淡风清_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("云淡风清_1"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("云淡风清_2"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("云淡风清_3"));

        fans_special_letter_prefab_list.Add(temp_letter);

        temp_letter = new FansLetter();
        temp_letter.fans_type = FansLetter.FansType.IT备胎男;
        temp_letter.fans_name = MultiLanguageTable.GetText("蹦跳的哈巴狗");
        temp_letter.fans_money_used = UnityEngine.Random.Range(100, 121) * 1000;
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("蹦跳的哈巴狗_0"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("蹦跳的哈巴狗_1"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("蹦跳的哈巴狗_2"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("蹦跳的哈巴狗_3"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("蹦跳的哈巴狗_4"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("蹦跳的哈巴狗_5"));
        temp_letter.letter_words.Add(MultiLanguageTable.GetText("蹦跳的哈巴狗_6"));

        fans_special_letter_prefab_list.Add(temp_letter);

        // Added only when Globals.steam_launch is true.
        if (Globals.steam_launch)
        {
            temp_letter = new FansLetter();
            temp_letter.fans_type = FansLetter.FansType.用父母钱刷礼物的少年;
            temp_letter.fans_name = MultiLanguageTable.GetText("Air泪陨");
            temp_letter.fans_money_used = UnityEngine.Random.Range(100, 171) * 1000;
            temp_letter.letter_words.Add(MultiLanguageTable.GetText("Air泪陨_0"));
            temp_letter.letter_words.Add(MultiLanguageTable.GetText("Air泪陨_1"));
            temp_letter.letter_words.Add(MultiLanguageTable.GetText("Air泪陨_2"));
            temp_letter.letter_words.Add(MultiLanguageTable.GetText("Air泪陨_3"));

            fans_special_letter_prefab_list.Add(temp_letter);

            temp_letter = new FansLetter();
            temp_letter.fans_type = FansLetter.FansType.小学生装土豪;
            temp_letter.fans_name = MultiLanguageTable.GetText("嗜血龙战");
            temp_letter.fans_money_used = UnityEngine.Random.Range(100, 201) * 1000;
            temp_letter.letter_words.Add(MultiLanguageTable.GetText("嗜血龙战_0"));
            temp_letter.letter_words.Add(MultiLanguageTable.GetText("嗜血龙战_1"));
            temp_letter.letter_words.Add(MultiLanguageTable.GetText("嗜血龙战_2"));

            fans_special_letter_prefab_list.Add(temp_letter);
        }
    }
    /// <summary>
    /// Restores the letter count and the list of fan letter types already sent. When
    /// "fans_send_letter_times" is missing the default is ceil(total fans / base); with 120000 fans
    /// and a base of 50000 that is 3.
    /// </summary>
    private void read_special_fans_letters_was_happen_list()
    {
        fans_send_letter_times = ini_file.get("fans_send_letter_times", Mathf.CeilToInt(GetFansCount() / fans_send_letter_need_girl_fans_count_base));
        // -1 when the key is missing, so the loop reads nothing.
        int fans_send_letter_has_happened_count = ini_file.get("special_fans_letters_was_happen_count", -1);

        for (int i = 0; i < fans_send_letter_has_happened_count; i++)
        {
            string special_fans_type = ini_file.get("special_fans_type_" + i, string.Empty);
            if (special_fans_type != string.Empty)
            {
                special_fans_type_was_happened_list.Add(special_fans_type);
                // Removing the matching template keeps that type from being offered again; when no
                // template matches, Find returns null and Remove does nothing.
                FansLetter temp_letter = fans_special_letter_prefab_list.Find(letter => letter.fans_type.ToString() == special_fans_type);
                fans_special_letter_prefab_list.Remove(temp_letter);
            }
        }
    }

    /// <summary>
    /// Loads the news illustrations and restores a pending special fan news item into
    /// Globals.self.current_special_fans_news_data.
    /// </summary>
    private void read_special_fans_news_data()
    {
        Globals.special_fans_news_sprites = Resources.LoadAll<Sprite>("UI/插图_粉丝来信新闻");
        // 如果还有未来得及播放爆炸性新闻，临时记录回之前的进度
        string fans_type = ini_file.get("special_fans_news_data_fans_type", string.Empty);
        int fans_money_used = ini_file.get("special_fans_news_data_fans_money_used", 0);
        string girl_stage_name = ini_file.get("special_fans_news_data_girl_stage_name", string.Empty);
        int time_counter = ini_file.get("special_fans_news_data_time_counter", 0);

        // Only a saved type with a positive counter is restored; save_to_file writes an empty type
        // and 0 when nothing is pending. Enum.Parse throws on a type name not in
        // FansLetter.FansType.
        if (fans_type != string.Empty && time_counter > 0)
        {
            Globals.self.current_special_fans_news_data = new SpecialFansNewsData();
            Globals.self.current_special_fans_news_data.special_fans_type = (FansLetter.FansType)Enum.Parse(typeof(FansLetter.FansType), fans_type);
            Globals.self.current_special_fans_news_data.fans_money_used = fans_money_used;
            Globals.self.current_special_fans_news_data.girl_stage_name = girl_stage_name;
            Globals.self.current_special_fans_news_data.time_counter = time_counter;
        }
    }
    /// <summary>
    /// Rebuilds in_stock_fur_data_list from company_name + "/ini_Furniture_In_Stock".
    /// </summary>
    public void read_furniture_stocks_from_file()
    {
        fur_in_stock_ini_file = new IniFile(Globals.self.company_name + "/ini_Furniture_In_Stock");
        int in_stock_fur_count = fur_in_stock_ini_file.get("in_stock_fur_count", -1);
        string temp_key = string.Empty;
        // -1 means no count was ever saved; the list is left as it is.
        if (in_stock_fur_count == -1)
            return;

        for (int i = 0; i < in_stock_fur_count; i++)
        {
            temp_key = fur_in_stock_ini_file.get(i + "_in_stock_fur_sub_type");

            // Each item is created fresh from its sub_type name at the origin; Enum.Parse throws
            // on a name not in FurnitureSubType.
            in_stock_fur_data_list.Add(RoomData.create_new_furniture((FurnitureSubType)Enum.Parse(typeof(FurnitureSubType), temp_key), 0, Vector3.zero, Vector3.zero, true));
        }
    }

    /// <summary>
    /// Writes the stock count and each item's sub_type name by position, then saves the store.
    /// </summary>
    public void save_furniture_stocks_to_file()
    {
        fur_in_stock_ini_file = new IniFile(Globals.self.company_name + "/ini_Furniture_In_Stock");
        fur_in_stock_ini_file.set("in_stock_fur_count", in_stock_fur_data_list.Count);
        for (int i = 0; i < in_stock_fur_data_list.Count; i++)
        {
            fur_in_stock_ini_file.set(i + "_in_stock_fur_sub_type", in_stock_fur_data_list[i].sub_type.ToString());
        }
        fur_in_stock_ini_file.save(Globals.self.company_name + "/ini_Furniture_In_Stock", false);
    }

    /// <summary>
    /// 根据类型，刷新窗口中 库存数量
    /// </summary>
    public int refresh_furniture_in_stock_count(FurnitureSubType type)
    {
        // Counts entries whose sub_type equals the given type; 0 when none match.
        int count = 0;
        foreach (var v in in_stock_fur_data_list)
        {
            if (v.sub_type == type)
            {
                count += 1;
            }
        }
        return count;
    }

    // 获取库存中的家具
    public FurData get_furniture_in_stock(FurnitureSubType type)
    {
        // Returns the first stocked item of the type with its rotation and positions reset to
        // zero, or null when none is stocked; this method does not remove the item from
        // in_stock_fur_data_list.
        foreach (var v in in_stock_fur_data_list)
        {
            if (v.sub_type == type)
            {
                v.rotate_state = 0;
                v.StartPoint = Vector3.zero;
                v.pos = Vector3.zero;
                return v;
            }
        }
        return null;
    }

    /// <summary>
    /// The parameter hides the field of the same name, so this filters whichever list is passed in
    /// and returns a new list of its developed entries in the same order.
    /// </summary>
    public List<GiftData> get_developed_gifts(List<GiftData> gifts_list)
    {
        List<GiftData> list = new List<GiftData>();
        foreach (GiftData data in gifts_list)
        {
            if (data.developed == true)
            {
                list.Add(data);
            }
        }
        return list;
    }
    /// <summary>
    /// Seven suits, one per SuitType value 0 to 6; entries are appended, so a second call would add
    /// seven more.
    /// </summary>
    public void init_suits()
    {
        for (int i = 0; i < 7; i++)
        {
            var temp = new FurnitureSuit((SuitType)i);
            furniture_suit_list.Add(temp);
        }
    }
    /// <summary>
    /// Stores two booleans per suit, keyed by its SuitType value: whether it is unlocked and
    /// whether the player has checked it.
    /// </summary>
    public void save_suit_unlocked()
    {
        suit_unlock_file = new IniFile(Globals.self.company_name + "/ini_suits");
        foreach (FurnitureSuit furnitureSuit in furniture_suit_list)
        {
            suit_unlock_file.set("suit_" + (int)furnitureSuit.type + "_unlocked", furnitureSuit.unlocked);
            suit_unlock_file.set("suit_" + (int)furnitureSuit.type + "_checked", furnitureSuit.player_has_checked);
        }
        suit_unlock_file.save(Globals.self.company_name + "/ini_suits", false);
    }
    public void read_suit_unlocked()
    {
        suit_unlock_file = new IniFile(Globals.self.company_name + "/ini_suits");
        // Fixed at seven, so furniture_suit_list needs at least seven entries; missing keys load
        // as false.
        int count = 7;
        for (int i = 0; i < count; i++)
        {
            furniture_suit_list[i].unlocked = suit_unlock_file.get("suit_" + (int)furniture_suit_list[i].type + "_unlocked", false);
            furniture_suit_list[i].player_has_checked = suit_unlock_file.get("suit_" + (int)furniture_suit_list[i].type + "_checked", false);
        }
    }

    /// <summary>
    /// Returns portraits in round-robin order: the index is wrapped into range, then advanced past
    /// the returned entry. With three portraits and client_idx 5, it becomes 2, portrait 2 is
    /// returned and client_idx ends at 3, which the next call wraps to 0. An empty list makes the
    /// modulo divide by zero.
    /// </summary>
    public Sprite GetNextClientPortrait(ref int client_idx, ref List<Sprite> client_portraits)
    {
        client_idx %= client_portraits.Count;
        return client_portraits[client_idx++];
    }
    // ---------- 平台 ------------
    /// <summary>
    /// 签约平台
    /// </summary>
    /// <param name="platform_data"></param>
    public void sign_new_platform(PlatformData platform_data)
    {
        // Signing re-enables the girl info panel's news button if it was off, which needs
        // Globals.office_scene to be loaded.
        if (Globals.office_scene.girl_info.make_news_btn.interactable == false)
        {
            Globals.office_scene.girl_info.make_news_btn.interactable = true;
        }

        platform_signed = platform_data;

        // The signing date is the current in-game date of Globals.self.
        platform_data.signed_date = Globals.self.date;
        platform_data.set_traffic();

        // Each girl's traffic data is refreshed after set_traffic so it reflects the new platform.
        foreach (GirlData temp_girl in girl_datas)
        {
            temp_girl.traffic_data.update_data_per_second();
        }
    }

    /// <summary>
    /// Linear search by name over a copy of gifts_list; returns the first match.
    /// </summary>
    public GiftData GetGiftByName(string name)
    {
        List<GiftData> list = new List<GiftData>();
        list.AddRange(gifts_list);
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].name == name)
                return list[i];
        }
        // A missing name triggers Globals.Assert and the method returns null.
        Globals.Assert(false, "No gift named : " + name);
        return null;
    }

    /// <summary>
    /// Rent of the current office level scaled by the boss's finance multiplier and truncated; a
    /// rent of 5000 with a multiplier of 0.9 gives 4500.
    /// </summary>
    public int GetOfficeRent()
    {
        return (int)(Globals.office_scene.office_list[office_level].rent_price * boss_data.finance.get_current_effect_by_type(BossAbilityData.EffectType.decrease_other_expend));
    }
    /// <summary>
    /// Adds the salary of every hired girl, then the room manager salaries from
    /// get_live_room_mgr_salary_sum.
    /// </summary>
    public int GetSalarySum()
    {
        int sum = 0;
        foreach (GirlData temp in girl_datas)
        {
            if (temp.hired)
            {
                sum += temp.salary ;
            }
        }
        sum += get_live_room_mgr_salary_sum();
        return sum;
    }
    
    /// <summary>
    /// Sums the salaries of live room managers attached to hired girls only.
    /// </summary>
    public int get_live_room_mgr_salary_sum()
    {
        int sum = 0;
        foreach (GirlData temp in girl_datas)
        {
            if (temp.hired)
            {
                foreach (GirlData.LiveRoomMgrData live_room_mgr in temp.live_room_mgrs)
                {
                    sum += live_room_mgr.salary;
                }
            }
        }
        return sum;
    }

    /// <summary>
    /// 2018-3-18：水电费 = 已招主播数 * 140
    /// </summary>
    /// <returns></returns>
    public int GetWaterGasPowerFee()
    {
        // Adds water_gas_power_per_girl (140 after read_file) per hired girl, then applies the
        // finance multiplier and truncates; three hired girls with a multiplier of 0.9 give 420 ×
        // 0.9 = 378.
        int sum = 0;
        foreach (GirlData temp in girl_datas)
        {
            if (temp.hired)
            {
                sum += water_gas_power_per_girl;
            }
        }
        return (int)(sum * boss_data.finance.get_current_effect_by_type(BossAbilityData.EffectType.decrease_other_expend));
    }
    /// <summary>
    /// 网费 = 已招主播数 * 80
    /// </summary>
    /// <returns></returns>
    public int GetNetFee()
    {
        // Same pattern with net_fee_per_girl: three hired girls give 240 before the multiplier.
        int sum = 0;
        foreach (GirlData temp in girl_datas)
        {
            if (temp.hired)
            {
                sum += net_fee_per_girl;
            }
        }
        return (int)(sum * boss_data.finance.get_current_effect_by_type(BossAbilityData.EffectType.decrease_other_expend));
    }


    /// <summary>
    /// 2018-3-18：办公用品费 = 已招主播数 * 30
    /// </summary>
    /// <returns></returns>
    public int GetOfficeStuffFee()
    {
        // Same per-hired-girl pattern with office_stuff_fee_per_girl.
        int sum = 0;
        foreach (GirlData temp in girl_datas)
        {
            if (temp.hired)
            {
                sum += office_stuff_fee_per_girl;
            }
        }
        return (int)(sum * boss_data.finance.get_current_effect_by_type(BossAbilityData.EffectType.decrease_other_expend));
    }

    /// <summary>
    /// 已招主播的粉丝总数
    /// </summary>
    /// <returns></returns>
    public float GetFansCount()
    {
        // Only hired girls count; an unhired girl's fans are ignored.
        float sum = 0;
        foreach (GirlData temp in girl_datas)
        {
            if (temp.hired)
            {
                sum += temp.fans_data.fans_count;
            }
        }
        return sum;
    }
    /// <summary>
    /// 2018-3-18：零食费 = 已招主播数 * 100
    /// </summary>
    /// <returns></returns>
    public int GetSnacksFee()
    {
        // Same per-hired-girl pattern with snacks_fee_per_girl.
        int sum = 0;
        foreach (GirlData temp in girl_datas)
        {
            if (temp.hired)
            {
                sum += snacks_fee_per_girl;
            }
        }
        return (int)(sum * boss_data.finance.get_current_effect_by_type(BossAbilityData.EffectType.decrease_other_expend));
    }
    /// <summary>
    /// 清洁费 = 当前办公室的清洁费
    /// </summary>
    /// <returns></returns>
    public int GetCleaningFee()
    {
        // The cleaning fee comes from the current office entry, not from cleaning_fee_per_square,
        // and is scaled by the finance multiplier.
        return (int)(Globals.office_scene.office_list[office_level].cleaning_fee * 
            boss_data.finance.get_current_effect_by_type(BossAbilityData.EffectType.decrease_other_expend));
    }

    /// <summary>
    /// Sum of the seven monthly costs; each part is truncated to int on its own before adding.
    /// </summary>
    public int GetAllFeeMonthly()
    {
        return  (GetOfficeRent() + GetSalarySum() + GetWaterGasPowerFee() 
            + GetOfficeStuffFee() + GetSnacksFee() + GetCleaningFee() + GetNetFee());
    }

    public int GetInComingThisMonth()
    {
        // The ObscuredFloat is read as float and truncated toward zero: 1234.9 becomes 1234 and
        // -5.5 becomes -5.
        return (int)(float)cash_increase_during_month;
    }

    public int GetHiredCount()
    {
        int ret_value = 0;
        for (int i = 0; i < girl_datas.Count; ++i)
        {
            if (girl_datas[i].hired == true)
            {
                ++ret_value;
            }
        }
        return ret_value;
    }

    /// <summary>
    /// Highest salary among hired girls; 0 when nobody is hired.
    /// </summary>
    public float GetHighestSalary()
    {
        float ret_value = 0;
        foreach (GirlData temp in GetHiredGirlList())
        {
            if(temp.salary > ret_value)
            {
                ret_value = temp.salary;
            }
        }
        return ret_value;
    }

    /// <summary>
    /// Counts girls whose resume flag is set, hired or not.
    /// </summary>
    public int GetResumeCount()
    {
        int ret_value = 0;
        foreach (GirlData temp in girl_datas)
        {
            if(temp.resume == true)
            {
                ret_value ++;
            }
        }
        return ret_value;
    }

    /// <summary>
    /// Returns the hired girl with the most fans, or null when none is hired.
    /// </summary>
    public GirlData GetHiredGirl()
    {
        GirlData ret_value = null;
        // Starting from negative infinity lets a girl with 0 fans qualify; on a tie the earlier
        // girl in girl_datas is kept because the test is strictly greater.
        float tempCashAdd = float.NegativeInfinity;
        foreach (GirlData temp in girl_datas)
        {
            if(temp.hired == true && temp.fans_data.fans_count > tempCashAdd)
            {
                ret_value = temp;
                tempCashAdd = temp.fans_data.fans_count;
            }
        }
        return ret_value;
    }

    /// <summary>
    /// Picks at random one of the up-to-three hired girls with the highest look_score. Example:
    /// hired index_ids 2, 4, 7 and 9 with scores 80, 90, 70 and 60 give the keys 4, 2 and 7, and
    /// one of them is returned with equal chance.
    /// </summary>
    public GirlData GetOneOfBeautifulGirls()
    {
        Dictionary<int, float> all_hired_girl_index_look_score_dict = new Dictionary<int, float>();
        foreach (GirlData temp in Globals.self.GetHiredGirlList())
        {
            // Keyed by index_id; Dictionary.Add would throw if two hired girls shared one.
            all_hired_girl_index_look_score_dict.Add(temp.index_id, temp.attractive_ability_data.look_data.look_score);
        }

        List<int> get_three_highest_values_keys = new List<int>();

        // Each pass removes the current best so the next pass finds the runner-up; the loop stops
        // early once the dictionary is empty.
        for (int i = 0; i < 3; i++)
        {
            int temp_index = 0;
            float temp_values = float.NegativeInfinity;
            foreach (var v in all_hired_girl_index_look_score_dict.Keys)
            {
                if (all_hired_girl_index_look_score_dict[v] > temp_values)
                {
                    temp_values = all_hired_girl_index_look_score_dict[v];
                    temp_index = v;
                }
            }
            // With no hired girls the first pass finds nothing, keeps temp_index at 0 and adds it,
            // so girl_datas[0] is returned.
            all_hired_girl_index_look_score_dict.Remove(temp_index);
            get_three_highest_values_keys.Add(temp_index);

            if(all_hired_girl_index_look_score_dict.Count == 0)
            {
                break;
            }
        }

        // The chosen index_id is used directly as a position in girl_datas, which matches because
        // init_girl_datas adds girls in index order.
        var return_index = get_three_highest_values_keys[UnityEngine.Random.Range(0,get_three_highest_values_keys.Count)];
        return girl_datas[return_index];
    }
    /// <summary>
    /// New list of the hired girls in girl_datas order; callers can change it without touching
    /// girl_datas.
    /// </summary>
    public List<GirlData> GetHiredGirlList()
    {
        List<GirlData> ret_value = new List<GirlData>();
        foreach(GirlData temp in girl_datas)
        {
            if(temp.hired == true)
            {
                ret_value.Add(temp);
            }
        }
        return ret_value;
    }

    /// <summary>
    /// Per-frame update. Every timer drops by Time.deltaTime times the office scene's speed-up
    /// rate, finished items are gathered in a scratch list and removed after each loop so no list
    /// changes while it is enumerated, and the date advances by the same scaled time converted with
    /// game_reality_time_rate. Example: deltaTime 0.02 at speed 2 lowers each timer by 0.04 and
    /// moves the date by 0.02 × 3600 × 2 = 144 in-game seconds. Globals.office_scene must be set.
    /// </summary>
    public void FrameFunc()
    {
        // This total counts scaled real seconds, not in-game seconds.
        Globals.in_game_time_since_start += Time.deltaTime * Globals.office_scene.get_time_speed_up_rate();

        // 经历休息时间
        List<GirlData> to_remove_girls = new List<GirlData>();
        foreach (GirlData temp in rest_girls)
        {
            temp.rest_time.time_need -= Time.deltaTime * Globals.office_scene.get_time_speed_up_rate();
            if (temp.rest_time.time_need < 0)
            {
                temp.rest_time.time_need = 0;
                // The timer is clamped to 0 and the leave callback runs before the girl is dropped
                // from rest_girls.
                temp.rest_time.leaving_over_function();
                to_remove_girls.Add(temp);
            }
        }
        foreach (GirlData girl in to_remove_girls)
        {
            rest_girls.Remove(girl);
        }
        // The scratch list is reused by the next phase, so it is cleared between phases.
        to_remove_girls.Clear();

        // 经历训练时间
        foreach (GirlData temp in training_girls)
        {
            // Clamped to 0 and its callback run before removal, as for resting girls.
            temp.training_last_time -= Time.deltaTime * Globals.office_scene.get_time_speed_up_rate();
            if(temp.training_last_time < 0)
            {
                temp.training_last_time = 0;
                temp.wait_train_function();
                to_remove_girls.Add(temp);   
            }
        }
        foreach (GirlData girl in to_remove_girls)
        {
            training_girls.Remove(girl);
        }
        to_remove_girls.Clear();

        // 经历等待汇报时间
        foreach (GirlData temp in wait_for_report_girls)
        {
            // Report timers pause while the girl is also resting.
            if (rest_girls.Contains(temp) == false)
            {
                temp.wait_for_report_last_time -= Time.deltaTime * Globals.office_scene.get_time_speed_up_rate();
                if (temp.wait_for_report_last_time < 0)
                {
                    temp.wait_for_report_last_time = 0;
                    to_remove_girls.Add(temp);
                }
            }
        }
        foreach (GirlData girl in to_remove_girls)
        {
            wait_for_report_girls.Remove(girl);
            // Here the girl is removed from the list before her report callback runs, unlike the
            // rest and training phases.
            girl.data_reported_function();
        }
        to_remove_girls.Clear();

        // 经历开发礼物时间
        List<GiftData> completed_gift_develops = new List<GiftData>();
        // A gift whose time crosses zero gets its completion callback (DevComplete for gifts
        // restored by read_gift_datas) and then leaves gifts_in_develop.
        foreach (GiftData temp in gifts_in_develop)
        {
            temp.develop_time_last -= Time.deltaTime * Globals.office_scene.get_time_speed_up_rate();
            if (temp.develop_time_last < 0)
            {
                temp.develop_time_last = 0;
                temp.gift_develop_over_function();
                completed_gift_develops.Add(temp);
            }
        }
        foreach (GiftData gift in completed_gift_develops)
        {
            gifts_in_develop.Remove(gift);
        }
        completed_gift_develops.Clear();

        // Real seconds × rate × speed-up gives in-game seconds; at a rate of 3600 and speed 1, one
        // real second moves the date forward by one hour.
        TimeSpan ts = TimeSpan.FromSeconds(Time.deltaTime * Globals.game_reality_time_rate * Globals.office_scene.get_time_speed_up_rate());
        date = date + ts;
    }

    /// <summary>
    /// Forwards delta_time to every Girl in the office scene; does nothing when no office scene is
    /// loaded.
    /// </summary>
    public void FunctionsCallOnceInAWhile(float delta_time)
    {
        if (Globals.office_scene != null)
        {
            foreach (Girl temp in Globals.office_scene.girls)
            {
                temp.data_increase_once_in_a_while(delta_time);
            }
        }
    }


    /// <summary>
    /// 添加一个正在休息的女主播
    /// </summary>
    /// <param name="data"></param>
    public void add_rest_girl(GirlData data)
    {
        // The Contains check keeps each girl in the list at most once; remove_rest_girl does
        // nothing for a girl not in it.
        if (rest_girls.Contains(data) == false)
        {
            rest_girls.Add(data);
        }
    }
    /// <summary>
    /// 移除一个正在休息的女主播
    /// </summary>
    /// <param name="data"></param>
    public void remove_rest_girl(GirlData data)
    {
        rest_girls.Remove(data);
    }

    /// <summary>
    /// 添加一个正在等待汇报数据的女主播
    /// </summary>
    /// <param name="data"></param>
    public void add_girl_wait_for_report(GirlData data)
    {
        // At most once per girl, as in add_rest_girl.
        if (wait_for_report_girls.Contains(data) == false)
        {
            wait_for_report_girls.Add(data);
        }
    }
    /// <summary>
    /// 移除一个正在等待汇报数据的女主播
    /// </summary>
    /// <param name="data"></param>
    public void remove_girl_wait_for_report(GirlData data)
    {
        wait_for_report_girls.Remove(data);
    }

    /// <summary>
    /// 添加一个正在训练的女主播
    /// </summary>
    /// <param name="data"></param>
    public void add_training_girl(GirlData data)
    {
        // At most once per girl, as in add_rest_girl.
        if (training_girls.Contains(data) == false)
        {
            training_girls.Add(data);
        }
    }

    /// <summary>
    /// 移除一个正在训练的女主播
    /// </summary>
    /// <param name="data"></param>
    public void remove_training_girl(GirlData data)
    {
        training_girls.Remove(data);
    }

    /// <summary>
    /// 添加一个正在开发的礼物
    /// </summary>
    /// <param name="data"></param>
    public void AddDevlopingGift(GiftData data)
    {
        // No duplicate check here, unlike the girl lists.
        gifts_in_develop.Add(data);
    }

    public void RemoveDevlopingGift(GiftData data)
    {
        gifts_in_develop.Remove(data);
    }

    /// <summary>
    /// 获取一个已开发的随机礼物
    /// </summary>
    /// <returns></returns>
    public GiftData GetRandomDevelopedLowGift()
    {
        // Chooses among the developed gifts of the whole gifts_list, small and big alike.
        return GetRandomGift(gifts_list);
    }

    /// <summary>
    /// 获得随机礼物，随机礼物展示
    /// </summary>
    /// <param name="gifts"></param>
    /// <returns></returns>
    public GiftData GetRandomGift(List<GiftData> gifts)
    {
        // Collects the developed gifts from the given list and returns one uniformly at random;
        // int Random.Range excludes the maximum, so every index from 0 to Count - 1 can come up.
        List<GiftData> TempGifts = new List<GiftData>();
        for (int i = 0; i < gifts.Count; i++)
        {
            if (gifts[i].developed)
            {
                TempGifts.Add(gifts[i]);
            }
        }
        // With no developed gift the list is empty, Range(0, 0) returns 0 and the indexer throws
        // ArgumentOutOfRangeException.
        return TempGifts[UnityEngine.Random.Range(0, TempGifts.Count)];
    }

    /// <summary>
    /// 检查列表中已开发礼物个数
    /// </summary>
    /// <param name="gifts"></param>
    /// <returns></returns>
    public int GetDevelopedGiftCount(List<GiftData> gifts)
    {
        // Number of developed gifts in the given list.
        List<GiftData> TempGifts = new List<GiftData>();
        for (int i = 0; i < gifts.Count; i++)
        {
            if (gifts[i].developed)
            {
                TempGifts.Add(gifts[i]);
            }
        }
        return TempGifts.Count;
    }

    public int GetMakeUpTrainedGirlCount()
    {
        int count = 0;
        for (int i = 0; i < girl_datas.Count; i++)
        {
            count++;
        }
        return count;
    }

    /// <summary>
    /// First girl with the given index_id, or null.
    /// </summary>
    public GirlData GetGirlData(int index_id)
    {
        foreach(GirlData data in girl_datas)
        {
            if(data.index_id == index_id)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// 刷新简历
    /// </summary>
    public void RefreshResume()
    {
        // Chooses up to three unhired girls to show as resumes. Early in the tutorial the
        // candidates are fixed to girl_datas entries 2, 3 and 7; afterwards every unhired girl is
        // a candidate and has her resume flag cleared first. Each pick is marked, saved and
        // removed from the candidates, and while six or more remain, a girl who held a resume
        // before this call is skipped and another is drawn.
        List<GirlData> canBeResumeGirl = new List<GirlData>();
        List<GirlData> resumeGirl = new List<GirlData>();
        // Records who held a resume before this call; the flags cleared below do not change this
        // list.
        foreach (GirlData gdData in girl_datas)
        {
            if (gdData.resume == true && gdData.hired == false)
            {
                resumeGirl.Add(gdData);
            }
        }

        // Values 0 to 6 run from welcome_and_need_help_or_not to recruit_player_move.
        if ((int)Globals.self.assist_idx <= 6)
        {
            canBeResumeGirl.Add(girl_datas[2]);
            canBeResumeGirl.Add(girl_datas[3]);
            canBeResumeGirl.Add(girl_datas[7]);
        }
        else
        {
            foreach (GirlData gdData in girl_datas)
            {
                if (gdData.hired == false)
                {
                    canBeResumeGirl.Add(gdData);
                    gdData.resume = false;
                }
            }
        }
        
        // At most three picks; with fewer candidates each of them is picked.
        int addResumeCount = canBeResumeGirl.Count;

        if(addResumeCount > 3)
        {
            addResumeCount = 3;
        }
        
        // In the tutorial case three candidates give three picks, so entries 2, 3 and 7 all end
        // with resume set.
        while (addResumeCount > 0)
        {
            var temp = canBeResumeGirl[UnityEngine.Random.Range(0,canBeResumeGirl.Count)];
            // A skip does not count down, so the loop draws again; below six candidates, earlier
            // resume holders can be chosen again. Example: with eight candidates of whom two held
            // resumes, both are avoided for all three picks because the pool stays at 8, 7 and
            // then 6.
            if(resumeGirl.Contains(temp) == true && canBeResumeGirl.Count >= 6)
            {
                continue;
            }
            temp.resume = true;
            // Each chosen girl is saved right away.
            temp.save_to_file();
            canBeResumeGirl.Remove(temp);

            addResumeCount--;
        }
    }

    // 对应平台更新
    public void update_three_platforms(int platform_level)
    {
        // 清空
        current_available_platforms.Clear();
        // Clears the names recorded for this level in platform_level_data_list before new
        // PlatformData objects for that level are made; platform_level must be 1 to 5.
        platform_level_data_list[platform_level - 1].platform_names.Clear();

        // 3个平台
        current_available_platforms.Add(new PlatformData(platform_level));
        current_available_platforms.Add(new PlatformData(platform_level));
        current_available_platforms.Add(new PlatformData(platform_level));
    }

    /// <summary>
    /// Like update_three_platforms, but keeps platform_signed in slot 0 and generates two new
    /// offers at the given level.
    /// </summary>
    public void update_two_platforms(int platform_level)
    {
        // 清空
        current_available_platforms.Clear();
        platform_level_data_list[platform_level - 1].platform_names.Clear();

        // 已签约的平台
        current_available_platforms.Add(platform_signed);
        // 随机生成两个平台
        current_available_platforms.Add(new PlatformData(platform_level));
        current_available_platforms.Add(new PlatformData(platform_level));
    }
    /// <summary>
    /// Writes all saved state. Rooms and girls save themselves first, furniture stock and suit
    /// unlocks only while the game is not over, then award records, then every main-ini value
    /// (scalars, boss, platforms, targets, news, gifts, portrait cursors, arrange history, platform
    /// history, fan letters); the main ini is written to company_name + "/ini" only after all of
    /// them, followed by the ending data.
    /// </summary>
    public void save_to_file()
    {
        for (int i = 0; i < room_data_list.Count; i++)
        {
            room_data_list[i].SaveFile();
        }

        foreach (GirlData temp in girl_datas)
        {
            temp.save_to_file();
        }

        // Once is_game_over is set, stock and suits keep their last saved contents.
        if (is_game_over == false)
        {
            save_furniture_stocks_to_file();
            save_suit_unlocked();
        }

        save_record_to_file();
        // The main-ini values set from here on are written out by the single save call at the end
        // of this method.
        ini_file.set("difficulty", (int)difficulty);
        // 赞助
        ini_file.set("rest_investment_times", investment_rest_times);

        ini_file.set("is_game_over", is_game_over);

        //教学
        ini_file.set("assist_idx", assist_idx.ToString());
        //钱包
        ini_file.set("cashAmount", (float)cash_amount);
        // Cash values are saved as float after unwrapping the ObscuredFloat.
        ini_file.set("cash_increase_during_quarter", (float)cash_increase_during_quarter);
        ini_file.set("cash_increase_during_month", (float)cash_increase_during_month);
        ini_file.set("cash_increase_during_month_max", (float)cash_increase_during_month_max);
        ini_file.set("cash_increase_previous_month", (float)cash_increase_previous_month);
        ini_file.set("debt_cash", debt_cash);
        ini_file.set("debt_month", debt_month);
        //时间
        ini_file.set("date", date.ToString());
        //办公室
        ini_file.set("office_level", office_level);
        //结局
        ini_file.set("win_highest_quarterly_income_company_award", win_highest_quarterly_income_company_award);
        ini_file.set("win_most_attractive_girl_award", win_most_attractive_girl_award);
        ini_file.set("win_best_girl_award", win_best_girl_award);
        ini_file.set("has_seen_game_ending", has_seen_game_ending);
        ini_file.set("first_erotic_news_warning", first_erotic_news_warning);
        
        // 老板能力
        ini_file.set("boss_level", boss_data.boss_level);
        ini_file.set("ability_point", boss_data.ability_point);       // 剩余技能点
        ini_file.set("EX", boss_data.EXP);
        ini_file.set("cooperation_level", boss_data.cooperation.ability_level);
        ini_file.set("public_relations_level", boss_data.public_relations.ability_level);
        ini_file.set("finance_level", boss_data.finance.ability_level);
        ini_file.set("manage_level", boss_data.manage.ability_level);
        ini_file.set("business_talk_level", boss_data.business_talk.ability_level);
        ini_file.set("PUA_level", boss_data.PUA.ability_level);
        ini_file.set("jail_times", boss_data.jail_times);

        // 平台
        for (int i = 0; i < current_available_platforms.Count; i++)
        {
            // A null slot is saved with an empty name, which read_platform_datas skips.
            if (current_available_platforms[i] != null)
            {
                ini_file.set("platform_" + i + "_name", current_available_platforms[i].name);
                ini_file.set("platform_" + i + "_traffic_origin", (int)current_available_platforms[i].traffic_origin);
                ini_file.set("platform_" + i + "_sign_cost", (int)current_available_platforms[i].sign_contract_cost);
                ini_file.set("platform_" + i + "_personas_count", current_available_platforms[i].personas.Count);
                // Each slot's keys mirror the ones read_platform_datas reads back.
                ini_file.set("platform_" + i + "_over_days", current_available_platforms[i].over_days);

                string platform_all_persona_names_content = string.Empty;
                foreach (string name in current_available_platforms[i].return_current_persona_name_list())
                {
                    platform_all_persona_names_content += name + "#";
                }

                // Drops the trailing '#': names "a" and "b" build "a#b#" and end as "a#b". With no
                // personas the string is empty and a length of -1 makes Substring throw, so a
                // platform needs at least one persona here.
                platform_all_persona_names_content = platform_all_persona_names_content.Substring(0, platform_all_persona_names_content.Length - 1);

                ini_file.set("platform_" + i + "_current_persona_names", platform_all_persona_names_content);

                string platform_all_persona_traffic_ratios_list_content = string.Empty;

                foreach (float ratio in current_available_platforms[i].return_each_persona_traffic_ratio_list())
                {
                    platform_all_persona_traffic_ratios_list_content += ratio.ToString() + "#";
                }

                platform_all_persona_traffic_ratios_list_content = platform_all_persona_traffic_ratios_list_content.Substring(0, platform_all_persona_traffic_ratios_list_content.Length - 1);

                ini_file.set("platform_" + i + "_each_persona_traffic_ratios", platform_all_persona_traffic_ratios_list_content);

                // Per-persona traffic is stored as double under "platform_<i>_<type>_traffic".
                foreach (PersonaType type in current_available_platforms[i].traffic.persona_traffic_table.Keys)
                {
                    ini_file.set("platform_" + i + "_" + type + "_traffic", (double)current_available_platforms[i].traffic.get_persona_traffic(type));
                }

            }
            else
            {
                ini_file.set("platform_" + i + "_name", string.Empty);
            }
        }

        if (platform_signed != null)
        {
            ini_file.set("platform_signed_name", (platform_signed.name));
            ini_file.set("platform_signed_traffic_origin", (int)platform_signed.traffic_origin);
            ini_file.set("platform_signed_sign_cost", (int)platform_signed.sign_contract_cost);
            ini_file.set("platform_signed_personas_count", platform_signed.personas.Count);

            string platform_all_persona_names_content = string.Empty;
            foreach (string name in platform_signed.return_current_persona_name_list())
            {
                platform_all_persona_names_content += name + "#";
            }

            platform_all_persona_names_content = platform_all_persona_names_content.Substring(0, platform_all_persona_names_content.Length - 1);

            ini_file.set("platform_signed_current_persona_names", platform_all_persona_names_content);

            string platform_all_persona_traffic_ratios_list_content = string.Empty;

            foreach (float ratio in platform_signed.return_each_persona_traffic_ratio_list())
            {
                platform_all_persona_traffic_ratios_list_content += ratio.ToString() + "#";
            }

            platform_all_persona_traffic_ratios_list_content = platform_all_persona_traffic_ratios_list_content.Substring(0, platform_all_persona_traffic_ratios_list_content.Length - 1);

            ini_file.set("platform_signed_each_persona_traffic_ratios", platform_all_persona_traffic_ratios_list_content);

            foreach (PersonaType type in platform_signed.traffic.persona_traffic_table.Keys)
            {
                ini_file.set("platform_signed_" + type + "_traffic", (double)platform_signed.traffic.get_persona_traffic(type));
            }
            // Saved under its own key; read_platform_datas applies it to whichever platform object
            // ends up signed.
            ini_file.set("platform_signed_over_days", platform_signed.over_days);
        }
        else
        {
            // An empty name tells read_platform_datas there is no contract.
            ini_file.set("platform_signed_name", string.Empty);
        }

        //Targets
        int targets_count = targets.Count;
        // Targets are written by position; the loader reads only the first targets_count keys, so
        // keys beyond the count are never read.
        ini_file.set("targets_count", targets_count);
        for (int target_count = 0; target_count < targets_count; ++target_count)
        {
            ini_file.set("target_" + target_count, targets[target_count]);
        }

        // 新闻
        int news_happened_count = news_happened.Count;
        // Count under "news_happened", items under "news_happened_<i>".
        ini_file.set("news_happened", news_happened_count);
        for (int i = 0; i < Globals.self.news_happened.Count; ++i)
        {
            ini_file.set("news_happened_" + i, news_happened[i]);
        }

        //礼物
        List<GiftData> temp_gift_data_list = new List<GiftData>();
        temp_gift_data_list.AddRange(Globals.self.gifts_list);
        // Three states per gift, matching read_gift_datas: "developed", the remaining time with
        // two decimals, or "undeveloped".
        for (int i = 0; i < temp_gift_data_list.Count; i++)
        {
            GiftData temp_gift_data = temp_gift_data_list[i];
            if (temp_gift_data.developed)
            {
                ini_file.set(temp_gift_data.name, "developed");
            }
            else if (temp_gift_data.develop_time_last > 0)
            {
                // ToString("f2") uses the current culture, as does float.Parse when loading.
                ini_file.set(temp_gift_data.name, temp_gift_data.develop_time_last.ToString("f2"));
            }
            else
            {
                ini_file.set(temp_gift_data.name, "undeveloped");
            }
        }

        // 保存个人无重复头像容器最新的索引
        ini_file.set("rich_client_idx",                    rich_client_idx);
        ini_file.set("pathetic_client_idx",                pathetic_client_idx);
        ini_file.set("normal_client_idx",                   normal_client_idx);
        ini_file.set("dad_client_idx",                        dad_client_idx);

        // 节目历史列表
        int arrange_history_count = 0;
        foreach (ArrangeHistory temp_history in arrange_history)
        {
            // Each triple is joined with '#' in the order program, voice, cloth, matching
            // read_arrange_history_datas; HashSet order is not fixed, so the numbering can differ
            // between saves.
            ini_file.set("arrange_history_" + arrange_history_count, temp_history.program + "#" + temp_history.voice + "#" + temp_history.cloth);
            ++arrange_history_count;
        }
        ini_file.set("arrange_history_count", arrange_history_count);

        ini_file.set("platform_level", Globals.self.platform_level);

        ini_file.set("ceremony_times", Globals.self.ceremony_times);
        ini_file.set("platform_over_times", Globals.self.platform_over_times);

        // over_platform_names must hold at least platform_over_times names.
        for (int i = 0; i < Globals.self.platform_over_times; i++)
        {
            ini_file.set("over_platform_name_" + i, Globals.self.over_platform_names[i]);
        }

        ini_file.set("no_more_tip_in_arrange", Globals.no_more_tip_in_arrange);

        ini_file.set("fans_send_letter_times", Globals.self.fans_send_letter_times);
        // Only the types are saved; the templates themselves come from code on load.
        ini_file.set("special_fans_letters_was_happen_count", Globals.self.special_fans_type_was_happened_list.Count);
        for (int i = 0; i < Globals.self.special_fans_type_was_happened_list.Count; i++)
        {
            ini_file.set("special_fans_type_" + i, Globals.self.special_fans_type_was_happened_list[i]);
        }

        // A pending item is saved field by field; otherwise the keys are reset so the loader's
        // time_counter > 0 check fails.
        if (Globals.self.current_special_fans_news_data != null)
        {
            ini_file.set("special_fans_news_data_fans_type", Globals.self.current_special_fans_news_data.special_fans_type.ToString());
            ini_file.set("special_fans_news_data_fans_money_used", Globals.self.current_special_fans_news_data.fans_money_used.ToString());
            ini_file.set("special_fans_news_data_girl_stage_name", Globals.self.current_special_fans_news_data.girl_stage_name);
            ini_file.set("special_fans_news_data_time_counter", Globals.self.current_special_fans_news_data.time_counter);
        }
        else
        {
            ini_file.set("special_fans_news_data_fans_type", string.Empty);
            ini_file.set("special_fans_news_data_fans_money_used", 0);
            ini_file.set("special_fans_news_data_girl_stage_name", string.Empty);
            ini_file.set("special_fans_news_data_time_counter", 0);
        }

        // The single write of the main ini, after every value above is set.
        ini_file.save(this.company_name + "/ini", false);
        // The global ending file is saved before this save's ending data, the same order read_file
        // loads them.
        GameEndingData.save_globals_file();
        GameEndingData.save_file();
    }

    /// <summary>
    /// Returns the first waiting news string without removing it, or an empty string when none is
    /// waiting.
    /// </summary>
    public string GetFirstNewsHappened()
    {
        if (news_storage.Count == 0)
            return string.Empty;

        return news_storage[0];
    }

    /// <summary>
    /// Marks a news string as happened: removes it from news_storage, records it once in
    /// news_happened, then runs the full save_to_file, which writes every save store.
    /// </summary>
    public void NewsHappened(string str)
    {
        news_storage.Remove(str);
        if (!news_happened.Contains(str))
            news_happened.Add(str);

        save_to_file();
    }

    /// <summary>
    /// True when the string is in news_happened.
    /// </summary>
    public bool IsNewsHappened(string str)
    {
        if (news_happened.Contains(str))
            return true;
        else
            return false;
    }

    /// <summary>
    /// Formats each history entry as "program##voice" into a fixed array; cloth is left out.
    /// </summary>
    public static string[] show_arrange_history()
    {
        // Holds at most 100 entries; unused slots stay null, and a 101st history entry would throw
        // IndexOutOfRangeException.
        string[] return_str_array = new string[100];

        int i = 0;
        foreach (ArrangeHistory temp_history in Globals.self.arrange_history)
        {
            return_str_array[i] = temp_history.program + "##" + temp_history.voice;
            ++i;
        }

        return return_str_array;
    }

    /// <summary>
    /// One tried combination of program, voice and cloth, compared by value so arrange_history
    /// treats equal triples as one entry.
    /// </summary>
    public class ArrangeHistory
    {
        public LiveProgramData.LiveProgram program;
        public VoiceData.VoiceStyle voice;
        public ClothStyleData.ClothStyleType cloth;

        public override bool Equals(object obj)
        {
            // obj is cast with as, so null or another type leaves other null and the field access
            // throws NullReferenceException.
            ArrangeHistory other = obj as ArrangeHistory;
            return program == other.program && voice == other.voice && cloth == other.cloth;
        }

        public override int GetHashCode()
        {
            // Built from the hashes of the enum names, so equal triples give equal hashes as
            // Equals requires; the sum may wrap around, which C# allows by default without error.
            return program.ToString().GetHashCode() + voice.ToString().GetHashCode() + cloth.ToString().GetHashCode();
        }
    }

    /// <summary>
    /// HashSet of ArrangeHistory with static queries; each query reads
    /// Globals.self.arrange_history, not the instance it might be reached through.
    /// </summary>
    public class ArrangeHistoryList : HashSet<ArrangeHistory>
    {
        /// <summary>
        /// True when any entry has the same voice and program, whatever its cloth.
        /// </summary>
        public static bool is_voice_option_tried(ArrangeHistory h)
        {
            foreach (ArrangeHistory history in Globals.self.arrange_history)
            {
                if (history.voice == h.voice && history.program == h.program)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as is_voice_option_tried but matches cloth and program.
        /// </summary>
        public static bool is_cloth_option_tried(ArrangeHistory h)
        {
            foreach (ArrangeHistory history in Globals.self.arrange_history)
            {
                if (history.cloth == h.cloth && history.program == h.program)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exact triple lookup through the HashSet, using ArrangeHistory's Equals and GetHashCode.
        /// </summary>
        public static bool is_arrange_contained(ArrangeHistory h)
        {
            if (Globals.self.arrange_history.Contains(h))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same test as is_voice_option_tried, taking program and voice directly.
        /// </summary>
        public static bool is_program_x_voice_contained(LiveProgramData.LiveProgram program, VoiceData.VoiceStyle voice)
        {
            foreach (ArrangeHistory history in Globals.self.arrange_history)
            {
                if (history.program == program && history.voice == voice)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same test as is_cloth_option_tried, taking program and cloth directly.
        /// </summary>
        public static bool is_program_x_cloth_contained(LiveProgramData.LiveProgram program, ClothStyleData.ClothStyleType cloth)
        {
            foreach (ArrangeHistory history in Globals.self.arrange_history)
            {
                if (history.program == program && history.cloth == cloth)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Tutorial steps in order; assist_idx is saved and loaded by name. RefreshResume compares the
    /// numeric value against 6, so inserting or reordering steps before recruit_player_move changes
    /// that rule.
    /// </summary>
    public enum AssistTutorial
    {
        /// <summary>
        /// Value 0; read_file treats a save still at this step as a new game and uses
        /// Globals.date_at_first.
        /// </summary>
        welcome_and_need_help_or_not = 0,
        welcome,
        this_is_goal_ui,
        this_is_pause_btn,
        cancel_pause_move,
        recruit_tip,
        recruit_player_move,
        check_girl_info_tip,
        check_girl_info_player_move,
        this_is_girl_info,
        this_is_fans_number,
        try_arrange_program,
        arrange_program_player_move,
        try_choose_suitable_program,
        choose_suitable_program_player_move,
        try_choose_suitable_voice_and_cloth,
        decide_arrange_player_move,
        after_arrange_program,
        wait_for_report,
        try_collect_gift,
        collect_gift_player_move,
        after_collect_gift,
        try_train_girl_program,
        train_girl_program_player_move,
        also_can_train_voice_and_buy_cloth,
        buy_facility_tip,
        buy_facility_player_move,
        start_up_cash,
        try_platforms_tip,
        try_platforms_player_move,
        after_platforms,
        try_promote,
        try_promote_player_move,
        exposure_explain,
        bad_public_opinion_explain,
        room_manager_explain,
        bad_public_opinion_shooter_explain,
        boss_ability_explain,
        furniture_explain,
        first_kpi,
        first_kpi_player_move,
        rent_a_room_target,
        rent_a_room_player_move,
        over,
        /// <summary>
        /// These two aliases share the value of first_kpi_player_move (40). ToString on 40 may
        /// return any of the three names, but Enum.Parse maps each of them back to 40, so a saved
        /// assist_idx still loads as the same step.
        /// </summary>
        girl_print = first_kpi_player_move,
        girl_go_to_rest = first_kpi_player_move
    }
}
