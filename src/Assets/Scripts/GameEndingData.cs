/*
 * Gathers end-of-game statistics in static counters, saves and loads them through two ini-style
 * files, and turns them into a list of language-table entries for the ending screen. Gameplay code
 * elsewhere updates the counters. read_file and save_file move the per-company set through a file
 * under the company name, while read_globals_file and save_globals_file keep loser_times and
 * first_game in a separate file with no company prefix. update_items first calls calculate_value
 * to derive averages from the saved totals and the live Globals state. It then rebuilds items in a
 * fixed order and unlocks some Steam achievements when their conditions hold.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every member is static, so there is one set of counters per process; the values stay until
/// read_file overwrites them or other code changes them.
/// </summary>
public static class GameEndingData {
    /// <summary>
    /// Kept in the globals file rather than the per-company file, so it is loaded and saved
    /// independently of company_name.
    /// </summary>
    public static int loser_times;
    public static bool first_game;
    /// <summary>
    /// Cached after read_globals_file so save_globals_file can reuse it; save creates it when no
    /// read has run yet.
    /// </summary>
    static IniFile ini_globals_file;

    /// <summary>
    /// Bound to a path built from company_name when first read or saved.
    /// </summary>
    static IniFile ini_file;

    /// <summary>
    /// Used in calculate_value as a divisor, clamped to at least 1 there.
    /// </summary>
    public static int game_monthes;                                        //总游戏时间以月计
    public static float total_girl_income;                                 //女仆总收入
    public static float total_company_income;                              //总公司收入

    public static int girl_rest_days_count;                                //女仆休息的天数
    public static int girl_faint_times;                                    //晕倒的次数
    public static int good_girl_times;                                     //点击女仆并且精力不会掉下去的次数
    public static int girl_ask_salary_times;                               //女仆请求涨工资的次数
    /// <summary>
    /// Read and saved under the key "raise_girl_salary_times_when_girl_ask_salary", which differs
    /// from this field name; read_file and save_file must keep using the same key.
    /// </summary>
    public static int refuse_raise_girl_salary_times_when_girl_ask_salary; //出现女仆请求涨工资事件时，拒绝涨工资的次数
    public static int girl_jump_over_times;                                //女仆跳反的次数
    /// <summary>
    /// These fitness totals are divided by the hired count in calculate_value to give per-person
    /// averages.
    /// </summary>
    public static float total_girl_fitness_weight_decrease;                //体重总下降
    public static float total_girl_fitness_waist_decrease;                 //腰围总下降
    public static int total_girl_fitness_times;                            //总的健身次数

    public static int shoot_bad_msg_times;                                 //射坏评论的总次数
    public static int total_sexy_program_time;                             //开启擦边球节目的总次数
    public static int promotion_count;                                     //发了多少次推广
    public static int erotic_news_promotion_count;                         //发了多少次有颜色新闻的推广
    public static int fans_letters_count;                                  //出现多少封真情信件
    public static int super_fans_count;                                    //发现了多少个超级粉
    public static int rich_fans_count;                                     //发现了多少个大佬
    public static int special_fans_count;                                  //发现了多少个特殊粉丝
    /// <summary>
    /// update_items compares this with fans_letters_count, not with the special or rich fan counts.
    /// </summary>
    public static int return_money_to_special_and_rich_fans_times;         //退钱给特殊粉和大佬的次数
    /// <summary>
    /// When this is zero, update_items leaves the jail entry out entirely.
    /// </summary>
    public static int boss_jail_times_count;                               //被拘留的次数
    public static int boss_jail_days_count;                                //被拘留的总天数
    public static int sign_new_platform_times;                             //入驻超过1+次平台
    public static int receive_debt_times;                                  //其实是告密的次数

    //以下为计算所得数据，不保存
    public static string game_days;                                        //玩了几天游戏
    /// <summary>
    /// Filled from Globals.self.GetFansCount() and feeds the fan averages and ambiguous_fans_count.
    /// </summary>
    public static float total_fans_count;                                  //总粉丝数
    public static float girl_rest_days_per_month;                          //每人每月平均公休日
    public static float average_girl_income;                               //每人平均收入
    public static float highest_girl_income;                               //最高月收入
    /// <summary>
    /// Truncated to int; for example, 7 fitness sessions over 3 hires gives 2.33, stored as 2.
    /// </summary>
    public static int average_fitness_times;                               //平均每人健身次数
    public static float average_fitness_weight_decrease;                   //平均每人减肥
    public static float average_fitness_waist_decrease;                    //平均每人减腰
    public static float average_fans_count;                                //平均每人有几个粉丝
    /// <summary>
    /// Scales with the PUA ability level; see calculate_value for the formula.
    /// </summary>
    public static int ambiguous_fans_count;                                //暧昧粉
    public static int love_fans_count;                                     //真爱粉

    /// <summary>
    /// Clears and refills items; the order of the Add calls is the order of the entries, and two
    /// entries appear only when their conditions hold.
    /// </summary>
    public static void update_items() {
        items.Clear();

        // Must run first, because the derived fields formatted below are only refreshed here.
        calculate_value();

        GameEndingDataItem item = null;

        item = new GameEndingDataItem();
        item.mult_language_key = "total_company_income_end";
        // "F0" rounds to a whole number, so 1234.6 becomes "1235".
        item.data = new string[] { total_company_income.ToString("F0") };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "girl_income_end";
        item.data = new string[] { highest_girl_income.ToString("F0") };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "girl_ask_salary_times_end";
        // Two arguments, asked count then refused count, passed to the language table in this
        // array order.
        item.data = new string[] { girl_ask_salary_times.ToString(), refuse_raise_girl_salary_times_when_girl_ask_salary.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "girl_rest_days_per_month_end";
        // "F1" keeps one decimal, so 0.666 becomes "0.7".
        item.data = new string[] { girl_rest_days_per_month.ToString("F1") };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "girl_faint_times_end";
        item.data = new string[] { girl_faint_times.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "good_girl_times_end";
        item.data = new string[] { good_girl_times.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "girl_jump_over_times_end";
        item.data = new string[] { girl_jump_over_times.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "total_sexy_program_time_end";
        item.data = new string[] { total_sexy_program_time.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "total_fans_count_end";
        // game_days is already a string from calculate_value, so it is passed without formatting.
        item.data = new string[] { total_fans_count.ToString("F0"), game_days };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "promotion_count_end";
        item.data = new string[] { promotion_count.ToString("F0"), erotic_news_promotion_count.ToString("F0") };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "shoot_bad_msg_times_end";
        item.data = new string[] { shoot_bad_msg_times.ToString() };
        items.Add(item);

        // Skipped when never jailed, so the later entries move up one place.
        if (boss_jail_times_count > 0) {
            item = new GameEndingDataItem();
            item.mult_language_key = "boss_jail_days_count";
            item.data = new string[] { boss_jail_times_count.ToString(), boss_jail_days_count.ToString() };
            items.Add(item);
        }

        item = new GameEndingDataItem();
        item.mult_language_key = "average_fitness_times_end";
        item.data = new string[] { average_fitness_times.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "average_fitness_weight_and_waist_end";
        item.data = new string[] { average_fitness_weight_decrease.ToString("F1"), average_fitness_waist_decrease.ToString("F1") };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "still_not_compare_to_beauty_camera";
        // A fixed message with no statistic attached.
        item.data = new string[] { string.Empty };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "average_fans_count_end";
        item.data = new string[] { average_fans_count.ToString("F1") };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "ambiguous_fans_count_end";
        item.data = new string[] { ambiguous_fans_count.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "love_fans_count_end";
        item.data = new string[] { love_fans_count.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "fans_letters_count_end";
        item.data = new string[] { fans_letters_count.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "super_fans_count_end";
        item.data = new string[] { super_fans_count.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "rich_fans_count_end";
        item.data = new string[] { rich_fans_count.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "special_fans_count_end";
        item.data = new string[] { special_fans_count.ToString() };
        items.Add(item);

        item = new GameEndingDataItem();
        item.mult_language_key = "return_money_to_special_fans_times_end";
        item.data = new string[] { return_money_to_special_and_rich_fans_times.ToString() };
        items.Add(item);

        // Equal counts also match when both are zero, so a run with no letters and no refunds
        // shows this entry too.
        if (return_money_to_special_and_rich_fans_times == fans_letters_count) {
            item = new GameEndingDataItem();
            item.mult_language_key = "all_special_fans_money_returned";
            item.data = new string[] { string.Empty };
            items.Add(item);

            // Only unlocked while the ending has not been seen before and the game runs through
            // Steam.
            if (!Globals.self.has_seen_game_ending &&
                Globals.steam_launch) {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.sympathy);
            }
        }

        item = new GameEndingDataItem();
        item.mult_language_key = "this_is_all_u_did";
        item.data = new string[] { Globals.get_game_days().ToString() };
        items.Add(item);

        // Unlike the check above, this one is not gated on has_seen_game_ending, so the unlock is
        // attempted on each call while the rest count is zero.
        if (girl_rest_days_count == 0) {
            if (Globals.steam_launch) {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.no_vaccations);
            }
        }

        // All three counters must be zero: no refused raises, no sexy programs and no erotic news
        // promotions.
        if (refuse_raise_girl_salary_times_when_girl_ask_salary == 0 && total_sexy_program_time == 0 && erotic_news_promotion_count == 0) {
            if (Globals.steam_launch) {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.honest_business);
            }
        }
    }

    /// <summary>
    /// Builds a fresh IniFile each call, replacing the cached one, then overwrites both globals
    /// from it.
    /// </summary>
    public static void read_globals_file() {
        ini_globals_file = new IniFile("/ini_globals_data");
        loser_times = ini_globals_file.get("loser_times", 0);
        first_game = ini_globals_file.get("first_game", false);
    }

    /// <summary>
    /// Works even when read_globals_file never ran, because the file object is created on demand.
    /// </summary>
    public static void save_globals_file() {
        if (ini_globals_file == null) {
            ini_globals_file = new IniFile("/ini_globals_data");
        }
        // Clearing first means only the keys set below remain in the object before it is saved.
        ini_globals_file.clear();


        ini_globals_file.set("loser_times", loser_times);
        ini_globals_file.set("first_game", first_game);

        ini_globals_file.save("/ini_globals_data", false);
    }

    /// <summary>
    /// The path comes from company_name, so that must be set before this runs; every saved counter
    /// is overwritten, while the derived fields are left for calculate_value.
    /// </summary>
    public static void read_file() {
        ini_file = new IniFile(Globals.self.company_name + "/ini_game_ending");

        girl_rest_days_count = ini_file.get("girl_rest_days_count", 0);
        game_monthes = ini_file.get("game_monthes", 0);
        girl_faint_times = ini_file.get("girl_faint_times", 0);
        good_girl_times = ini_file.get("good_girl_times", 0);
        girl_ask_salary_times = ini_file.get("girl_ask_salary_times", 0);
        refuse_raise_girl_salary_times_when_girl_ask_salary = ini_file.get("raise_girl_salary_times_when_girl_ask_salary", 0);
        total_girl_income = (float)ini_file.get("girl_total_income", 0.0f);
        total_company_income = (float)ini_file.get("company_total_income", 0.0f);
        shoot_bad_msg_times = ini_file.get("shoot_bad_msg_times", 0);
        girl_jump_over_times = ini_file.get("girl_jump_over_times", 0);
        total_sexy_program_time = ini_file.get("sexy_program_total_time", 0);

        total_girl_fitness_times = ini_file.get("total_girl_fitness_times", 0);
        total_girl_fitness_weight_decrease = (float)ini_file.get("total_girl_fitness_weight_decrease", 0.0f);
        total_girl_fitness_waist_decrease = (float)ini_file.get("total_girl_fitness_waist_decrease", 0.0f);

        fans_letters_count = ini_file.get("fans_letters_count", 0);
        super_fans_count = ini_file.get("super_fans_count", 0);
        rich_fans_count = ini_file.get("rich_fans_count", 0);
        special_fans_count = ini_file.get("special_fans_count", 0);
        return_money_to_special_and_rich_fans_times = ini_file.get("return_money_to_special_fans_times", 0);

        boss_jail_days_count = ini_file.get("boss_jail_days_count", 0);
        boss_jail_times_count = ini_file.get("boss_jail_times_count", 0);
        sign_new_platform_times = ini_file.get("sign_new_platform_times", 0);
        receive_debt_times = ini_file.get("receive_debt_times", 0);
    }

    /// <summary>
    /// The save path is rebuilt from the current company_name, not from the one in use when
    /// ini_file was created.
    /// </summary>
    public static void save_file() {
        if (ini_file == null) {
            ini_file = new IniFile(Globals.self.company_name + "/ini_game_ending");
        }
        // Cleared so only the counters listed below are written; the derived fields are never
        // saved.
        ini_file.clear();

        ini_file.set("girl_rest_days_count", girl_rest_days_count);
        ini_file.set("game_monthes", game_monthes);
        ini_file.set("girl_faint_times", girl_faint_times);
        ini_file.set("good_girl_times", good_girl_times);
        ini_file.set("girl_ask_salary_times", girl_ask_salary_times);
        ini_file.set("raise_girl_salary_times_when_girl_ask_salary", refuse_raise_girl_salary_times_when_girl_ask_salary);
        ini_file.set("girl_total_income", total_girl_income);
        ini_file.set("company_total_income", total_company_income);
        ini_file.set("shoot_bad_msg_times", shoot_bad_msg_times);
        ini_file.set("girl_jump_over_times", girl_jump_over_times);
        ini_file.set("sexy_program_total_time", total_sexy_program_time);

        ini_file.set("total_girl_fitness_times", total_girl_fitness_times);
        ini_file.set("total_girl_fitness_weight_decrease", total_girl_fitness_weight_decrease);
        ini_file.set("total_girl_fitness_waist_decrease", total_girl_fitness_waist_decrease);

        ini_file.set("fans_letters_count", fans_letters_count);
        ini_file.set("super_fans_count", super_fans_count);
        ini_file.set("rich_fans_count", rich_fans_count);
        ini_file.set("special_fans_count", special_fans_count);
        ini_file.set("return_money_to_special_fans_times", return_money_to_special_and_rich_fans_times);

        ini_file.set("boss_jail_days_count", boss_jail_days_count);
        ini_file.set("boss_jail_times_count", boss_jail_times_count);
        ini_file.set("sign_new_platform_times", sign_new_platform_times);
        ini_file.set("receive_debt_times", receive_debt_times);

        ini_file.save(Globals.self.company_name + "/ini_game_ending", false);
    }

    /// <summary>
    /// Combines the saved totals with live counts from Globals.self, chiefly the hired count used
    /// as the divisor for each per-person average.
    /// </summary>
    public static void calculate_value() {
        game_days = Globals.get_game_days();
        total_fans_count = Globals.self.GetFansCount(); ;

        // Rest days per hire per month: 12 rest days over 3 months with 2 hired gives 12 / (3 * 2)
        // = 2.0; Max(1, ...) makes a game under a month count as one month.
        girl_rest_days_per_month = ((float)girl_rest_days_count / ((float)Mathf.Max(1, game_monthes) * (float)Globals.self.GetHiredCount()));
        // For example, 9000 total income with 3 hired gives 3000.
        average_girl_income = total_girl_income / Globals.self.GetHiredCount();
        // Taken from GetHighestSalary, not from the saved totals.
        highest_girl_income = Globals.self.GetHighestSalary();
        average_fitness_times = (int)((float)total_girl_fitness_times / (float)Globals.self.GetHiredCount());
        average_fitness_weight_decrease = total_girl_fitness_weight_decrease / (float)Globals.self.GetHiredCount();
        average_fitness_waist_decrease = total_girl_fitness_waist_decrease / (float)Globals.self.GetHiredCount();
        average_fans_count = total_fans_count / Globals.self.GetHiredCount();
        // (level + 1) * fans * 0.000125; for example, level 1 with 40000 fans gives 2 * 40000 *
        // 0.000125 = 10.
        ambiguous_fans_count = (int)(((Globals.self.boss_data.PUA.ability_level + 1) * total_fans_count) * 0.000125f);
        love_fans_count = 0;
    }



    /// <summary>
    /// Pairs a language-table key with its preformatted arguments; the text is looked up on each
    /// get_text call rather than stored.
    /// </summary>
    public class GameEndingDataItem {
        public string mult_language_key;
        public string[] data;

        public string get_text() {
            return MultiLanguageTable.GetText(mult_language_key, data);
        }
    }

    /// <summary>
    /// Shared list that update_items clears and refills, so readers see the result of the last
    /// rebuild.
    /// </summary>
    public static List<GameEndingDataItem> items = new List<GameEndingDataItem>();
}
