/*
 * Drives whole games the way a player would, through Play and Commands: each test starts its own
 * named company, sends key, click, type and wait commands, and then reads the shared Globals.self
 * state, the office scene's widgets and the text Commands.Show prints. The helpers sit under most
 * tests. Hours and AssertSpeed measure the clock against one waited second. MonthEnd sets the cash
 * and debt and runs the clock over a month's end, leaving the finance note open. CurrentPopUp
 * reads the window now on top. Chained clicks depend on their order, since each one acts on
 * whatever window the step before left open.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// the clock, the girls' live data, cash and EXP, the month's bill, debt, bankruptcy, the tutorial, the pause menu
public class EconomyTests {

    // the game hours that pass while the player waits a second: one an hour at x1
    static double Hours() {
        // Reads the date before and after one waited second, so the result is 0 while the clock is
        // held and about the speed factor otherwise; as TotalHours it can be fractional.
        DateTime start = Globals.self.date;
        Play.Do("wait 1");
        return (Globals.self.date - start).TotalHours;
    }

    static void AssertSpeed(int rate) {
        // Allows ten percent either way around the rate: for rate 2 the hours must land in 1.8 to
        // 2.2, which absorbs frame timing in a real-time wait.
        Assert.InRange(Hours(), rate * 0.9, rate * 1.1);
    }

    // the month ends with so much cash (and debt): its pop-up is closed, and the bill waits to be paid
    static Finance MonthEnd(float cash, int debt = 0, int debt_month = 0) {
        // Written straight into the shared state before the clock moves, so the month-end logic
        // sees exactly this cash and debt; the overdue tests pass Globals.debt_month_have_to_pay
        // as debt_month to make the debt due.
        Globals.self.cash_amount = cash;
        Globals.self.debt_cash = debt;
        Globals.self.debt_month = debt_month;
        // An hour before the month's last midnight: two waited seconds at x1 move the clock about
        // two game hours, across the month end, which brings the check-finance pop-up that the
        // close click dismisses.
        Globals.self.date = new DateTime(2018, 1, 31, 23, 0, 0);
        Play.Do("wait 2");
        Play.Do("click close_btn");
        // The note comes back open with its bill unpaid, so each caller chooses how the bill is
        // settled.
        return Globals.office_scene.finance_note;
    }

    static T CurrentPopUp<T>() where T : Component {
        // The wait gives a pop-up opened by the previous click time to appear;
        // GetComponentInChildren gives null when the top window holds no T, which makes the
        // caller's next assertion fail.
        Play.Do("wait 1");
        return Play.PopUp().GetComponentInChildren<T>();
    }

    [Fact]
    public void Time_runs_on_the_clock_faster_with_key_2_and_stops_on_the_pause_button() {
        // A new game starts at x1; Alpha2 doubles the speed, and the pause icon toggles the clock
        // between held, 0 hours, and running at the speed it had.
        OfficeScene office = Play.NewGame("EconomyClock");
        AssertSpeed(1);
        Play.Do("key Alpha2");
        Assert.Contains("time_speed_text: X2", Commands.Show());
        AssertSpeed(2);
        Play.Do("click pause_and_go_on_icon");
        Assert.Equal(0, Hours());
        Play.Do("click pause_and_go_on_icon");
        AssertSpeed(2);
        // The hour is read from the state after the waits, so the label check doesn't depend on
        // how far the earlier steps moved the clock.
        Assert.Contains("clock_time: 2018年1月1日 " + Globals.self.date.Hour + "时", Commands.Show());
    }

    // a girl's timers run on the office's clock: still in a pause, four times as fast at X4
    [Fact]
    public void A_girls_fans_stand_still_in_a_pause_and_grow_with_the_speed() {
        GirlData girl = Play.Hire("EconomyGirlClock").girl_data;
        // Space works as the pause key: ten seconds in the pause must leave fans_count exactly
        // equal, not merely close.
        Play.Do("key Space");
        float paused = girl.fans_data.fans_count;
        Play.Do("wait 10");
        Assert.Equal(paused, girl.fans_data.fans_count);
        Play.Do("key Space");
        float before = girl.fans_data.fans_count;
        Play.Do("wait 10");
        float at_x1 = girl.fans_data.fans_count - before;
        // Two presses from x1 reach x4: x1 to x2 to x4.
        Play.Do("key Alpha2");
        Play.Do("key Alpha2");
        before = girl.fans_data.fans_count;
        Play.Do("wait 10");
        // The gain at x4 divided by the gain at x1 over the same ten seconds only has to land in 2
        // to 8, a wide band around 4.
        Assert.InRange((girl.fans_data.fans_count - before) / at_x1, 2f, 8f);
    }

    [Fact]
    public void The_speed_stays_between_x1_and_x4() {
        Play.NewGame("EconomySpeed");
        // Four presses are more than enough to pass x4, yet the measured speed must still be 4.
        for (int i = 0; i < 4; i++) {
            Play.Do("key Alpha2");
        }
        AssertSpeed(4);
        // Likewise four presses of Alpha1 step down past x1, and the label must read X1.
        for (int i = 0; i < 4; i++) {
            Play.Do("key Alpha1");
        }
        AssertSpeed(1);
        Assert.Contains("time_speed_text: X1", Commands.Show());
    }

    [Fact]
    public void An_open_window_holds_the_clock_and_the_pause_button_until_it_closes() {
        OfficeScene office = Play.NewGame("EconomyHold");
        // While the finance window is open the clock must not move and the pause icon must be
        // disabled; closing it restores both, and the clock runs at x1 again.
        Play.Do("click finance_btn");
        Assert.Equal(0, Hours());
        Assert.False(office.pause_and_go_on_icon.interactable);
        Play.Do("click close_btn");
        Assert.True(office.pause_and_go_on_icon.interactable);
        AssertSpeed(1);
    }

    [Fact]
    public void A_hired_girl_gains_fans_and_gifts_as_time_runs() {
        Girl her = Play.Hire("EconomyGirl");
        GirlData girl = her.girl_data;
        Play.Do("wait 100");                                // past her first coffee break, 36 to 96 game hours after she starts
        Assert.False(her.work_off);                         // back in her room
        // Positions are compared exactly, so she must stand on that point, not be on her way to
        // it.
        Assert.Equal(her.room.way_to_coffee_points[0].position, her.transform.position);
        float fans = girl.fans_data.fans_count;
        // a gift comes by chance, about one time in ten each gift gap
        for (int i = 0; i < 40 && girl.get_gifts_gain_total_value(girl.gift_gain_list) == 0; i++) {
            Play.Do("wait 5");
        }
        // One more wait after the loop lets fans grow even when the first check ended it; if no
        // gift came in 40 tries, 200 seconds, the gift assertion fails.
        Play.Do("wait 5");
        Assert.True(girl.fans_data.fans_count > fans);
        Assert.True(girl.get_gifts_gain_total_value(girl.gift_gain_list) > 0);
    }

    // once a game second: too tired, she grows unhappy; her news exposure wears off
    [Fact]
    public void A_tired_girl_grows_unhappy_and_her_exposure_wears_off() {
        GirlData girl = Play.Hire("EconomyTired").girl_data;
        // Satisfaction starts at 1 so any drop shows; over three seconds exposure must fall from
        // 0.5 into 0.3 to 0.4 and satisfaction below 0.995.
        girl.tired = 0.8f;
        girl.exposure = 0.5f;
        girl.satisfaction = 1f;
        Play.Do("wait 3");
        Assert.InRange(girl.satisfaction, 0f, 0.995f);
        Assert.InRange(girl.exposure, 0.3f, 0.4f);
        // The tired icon in her room must show as well.
        Assert.True(girl.girl_ref.room.tired_icon.activeSelf);
    }

    [Fact]
    public void Hiring_earns_boss_EXP_and_a_paid_bill_shows_its_cost_on_the_cash() {
        OfficeScene office = Play.NewGame("EconomyCash");
        Play.Hire();
        // The test expects a new boss to start at zero EXP, so after one hire the EXP and the tip
        // both equal the hire_girl reward.
        Assert.Equal(BossExIncreaseDatas.hire_girl, Globals.self.boss_data.EXP);
        Assert.Equal(BossExIncreaseDatas.hire_girl.ToString(), office.EX_increase_tip.tip.text);

        Finance finance = MonthEnd(50000);
        // The fees are read before the pay click: with fees of 12000, the cash must become 38000,
        // shown as ￥38000, and the cost tip must read -12000.
        int fees = Globals.self.GetAllFeeMonthly();
        Play.Do("click pay_btn");
        Assert.Equal(50000 - fees, (float)Globals.self.cash_amount);
        Assert.Contains("cash: ￥" + (50000 - fees), Commands.Show());
        Assert.Equal((-fees).ToString(), office.cash_cost.tip.text);
    }

    [Fact]
    public void Enough_EXP_levels_the_boss_up_with_an_ability_point() {
        OfficeScene office = Play.NewGame("EconomyLevel");
        // One EXP short of the level-2 threshold EXP_need[1]: the hire's reward crosses it and the
        // rest carries over, so with a reward of 10 the boss reaches level 2 holding 9 EXP.
        Globals.self.boss_data.EXP = Globals.self.boss_data.EXP_need[1] - 1;
        Play.Hire();
        Assert.Equal(2, Globals.self.boss_data.boss_level);
        Assert.Equal(BossExIncreaseDatas.hire_girl - 1, Globals.self.boss_data.EXP);
        Assert.Equal(1, Globals.self.boss_data.ability_point);
        // The red point marks the unspent ability point.
        Assert.True(office.red_point.activeSelf);
    }

    // a payment beyond the cash is refused, and the month's income stays: a first time, a loan is offered; in debt already, a warning
    [Theory]
    [InlineData(0, typeof(ReceiveDebtUI))]
    [InlineData(50000, typeof(OverCostUI))]
    public void A_payment_beyond_the_cash_is_refused(int debt, Type pop_up) {
        // The debt goes into the company name, so each case runs as its own company.
        Play.NewGame("EconomyOverCost" + debt);
        // A month's income of 3000 shows that a refused payment doesn't roll it into the previous
        // month.
        Globals.self.cash_increase_during_month = 3000;
        Finance finance = MonthEnd(1000, debt);
        Play.Do("click pay_btn");
        Assert.Equal(1000, (float)Globals.self.cash_amount);
        Assert.Equal(3000, (float)Globals.self.cash_increase_during_month);   // the month isn't over until its bill is paid
        Assert.True(finance.IsOpen());
        // IsType needs the exact type, so the window's CommonWindowUI component must be that very
        // subclass, not one derived from it.
        Assert.IsType(pop_up, CurrentPopUp<CommonWindowUI>());
    }

    [Fact]
    public void At_the_month_end_the_bill_is_paid_and_the_month_starts_anew() {
        OfficeScene office = Play.NewGame("EconomyBill");
        Globals.self.cash_increase_during_month = 3000;
        // The same steps as MonthEnd, but the pop-up stays open so its title can be checked; the
        // cash is left at the new game's amount, which the test expects to be 50000.
        Globals.self.date = new DateTime(2018, 1, 31, 23, 0, 0);
        Play.Do("wait 2");
        SmallCommonWnd pop_up = (SmallCommonWnd)Play.PopUp();
        Assert.Equal(MultiLanguageTable.GetText("check_finance_title"), pop_up.title.text);
        Play.Do("click close_btn");
        Finance finance = office.finance_note;
        Assert.True(finance.IsOpen());
        // The finance note lists the office rent from GetOfficeRent.
        Assert.Contains("rent_number: ￥" + Globals.self.GetOfficeRent(), Commands.Show());
        int fees = Globals.self.GetAllFeeMonthly();
        Play.Do("click pay_btn");
        // Paying closes the note and rolls the month over: this month's 3000 becomes the previous
        // month's, and the running total restarts at 0.
        Assert.False(finance.IsOpen());
        Assert.Equal(50000 - fees, (float)Globals.self.cash_amount);
        Assert.Equal(3000, (float)Globals.self.cash_increase_previous_month);
        Assert.Equal(0, (float)Globals.self.cash_increase_during_month);
    }

    [Fact]
    public void The_salary_detail_lists_each_hired_girl() {
        GirlData girl = Play.Hire("EconomySalary").girl_data;
        Play.Do("click finance_btn");
        Play.Do("click salary");
        string shown = Commands.Show();
        // With one hired girl, row 1 holds her stage name and salary, and the total must equal
        // GetSalarySum.
        Assert.Contains("salary_name_1: " + girl.stage_name, shown);
        Assert.Contains("salary_number_1: ￥" + girl.salary, shown);
        Assert.Contains("detail_cost_number: ￥" + Globals.self.GetSalarySum(), shown);
    }

    [Fact]
    public void A_loan_covers_the_bill_and_is_repaid_from_the_bill() {
        Play.NewGame("EconomyDebt");
        // 1000 can't cover the bill and there is no debt yet, so paying brings the loan offer; the
        // two confirm clicks walk through its windows and take the loan.
        Finance finance = MonthEnd(1000);
        Play.Do("click pay_btn");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Play.Do("click confirm_btn");
        // The loan scales with platform_level: at level 2 the debt and the cash added are both
        // twice receive_debt_cash.
        int loan = Globals.receive_debt_cash * Globals.self.platform_level;
        Assert.Equal(loan, Globals.self.debt_cash);
        Assert.Equal(1000 + loan, (float)Globals.self.cash_amount);
        // Taking a loan adds the clear_debt goal, and repaying removes it.
        Assert.Contains("clear_debt", Globals.self.targets);

        Play.Do("click debt");
        // Repaying takes the whole loan from the cash and resets debt_month, leaving the 1000 held
        // before the loan, since the bill is never paid here.
        Play.Do("click pay_debt_btn");
        Assert.Equal(0, Globals.self.debt_cash);
        Assert.Equal(0, Globals.self.debt_month);
        Assert.Equal(1000, (float)Globals.self.cash_amount);
        Assert.DoesNotContain("clear_debt", Globals.self.targets);
    }

    [Fact]
    public void A_refused_loan_takes_no_debt_and_leaves_the_bill_unpaid() {
        Play.NewGame("EconomyLoanRefused");
        Finance finance = MonthEnd(1000);
        Play.Do("click pay_btn");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        // refuse_btn in place of the second confirm: no pop-up remains, nothing is borrowed, and
        // the finance note stays open with the bill still due.
        Play.Do("click refuse_btn");
        Assert.Null(Play.PopUp());
        Assert.Equal(0, Globals.self.debt_cash);
        Assert.Equal(1000, (float)Globals.self.cash_amount);
        Assert.DoesNotContain("clear_debt", Globals.self.targets);
        Assert.True(finance.IsOpen());
    }

    [Fact]
    public void A_debt_is_repaid_only_whole() {
        OfficeScene office = Play.NewGame("EconomyDebtWhole");
        Globals.self.debt_cash = 50000;
        // One short of the debt, so repaying whole is impossible.
        Globals.self.cash_amount = 49999;
        Play.Do("click finance_btn");
        Play.Do("click debt");
        // The debt window is the last one opened in wnd_list.
        PayDebt pay_debt = (PayDebt)office.wnd_list[office.wnd_list.Count - 1];
        Assert.False(pay_debt.pay_debt_btn.interactable);
        // Calling office.PayDebt directly must refuse as well, returning false and leaving the
        // debt untouched, so no partial repayment goes through either path.
        Assert.False(office.PayDebt(pay_debt.pay_debt_btn));
        Assert.Equal(50000, Globals.self.debt_cash);
    }

    [Fact]
    public void On_the_easy_difficulty_the_first_loans_are_investments() {
        Play.NewGame("EconomyEasy");
        // The difficulty is changed after the game starts and before the month ends.
        Globals.self.difficulty = PlayerInfo.Difficulty.Easy;
        MonthEnd(1000);
        Play.Do("click pay_btn");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Play.Do("click confirm_btn");
        // On Easy the same two confirms add receive_debt_cash to the cash but record no debt, and
        // investment_rest_times must then read 4.
        Assert.Equal(0, Globals.self.debt_cash);
        Assert.Equal(4, Globals.self.investment_rest_times);
        Assert.Equal(1000 + Globals.receive_debt_cash, (float)Globals.self.cash_amount);
    }

    // the debt's time is over: paid back by force when the cash covers it
    [Fact]
    public void An_overdue_debt_is_collected_at_the_month_end() {
        Play.NewGame("EconomyCollect");
        // 100000 covers both the overdue 50000 and the bill, so paying leads to CollectDebtUI
        // rather than the game's end.
        Finance finance = MonthEnd(100000, 50000, Globals.debt_month_have_to_pay);
        int fees = Globals.self.GetAllFeeMonthly();
        Play.Do("click pay_btn");
        CollectDebtUI collect = CurrentPopUp<CollectDebtUI>();
        Assert.True(collect.gameObject.activeSelf);
        Play.Do("click pay_debt_btn");
        Assert.Equal(0, Globals.self.debt_cash);
        // Both come out of the cash: 100000 minus 50000 minus fees, so fees of 12000 leave 38000.
        Assert.Equal(50000 - fees, (float)Globals.self.cash_amount);
    }

    [Fact]
    public void An_overdue_debt_beyond_the_cash_ends_the_game() {
        // A hired girl is needed so that her walk or break is under way when the game ends.
        Play.Hire("EconomyBroke");
        Play.Do("key Alpha2");                              // at X4, a girl ends her walk or her break during the fade
        Play.Do("key Alpha2");
        // Read before the end, so the test can check the count rises by exactly one.
        int losses = GameEndingData.loser_times;
        // 10000 can't cover the overdue 50000, so paying brings CannotPayUI.
        MonthEnd(10000, 50000, Globals.debt_month_have_to_pay);
        Play.Do("click pay_btn");
        CannotPayUI cannot_pay = CurrentPopUp<CannotPayUI>();
        Assert.True(cannot_pay.gameObject.activeSelf);
        string archives = Application.persistentDataPath + "/Archives/";
        // The files already in the archive folder are listed, so the ones written by the game's
        // end can be picked out.
        string[] written = Directory.GetFiles(archives);
        int exceptions = 0;                                 // the fade to the Title runs with the scene's UI input off
        // Counts exceptions logged through Unity's log callback during the fade; the finally block
        // removes it, so a failing step doesn't leave it attached for later tests.
        Application.LogCallback count = (message, stack, type) => { if (type == LogType.Exception) exceptions++; };
        Application.logMessageReceived += count;
        try {
            Play.Do("click i_will_come_back_btn");
            Play.Do("wait 3");
        } finally {
            Application.logMessageReceived -= count;
        }
        Assert.Equal("Title", SceneManager.GetActiveScene().name);
        Assert.Equal(0, exceptions);
        // Only the company's zip and the global ini file may be new; any other new file fails the
        // match.
        Assert.All(Directory.GetFiles(archives).Except(written), file => Assert.Matches(@"(EconomyBroke\.zip|ini_globals_data\.txt)$", file));
        Assert.Equal(losses + 1, GameEndingData.loser_times);
        // The company's ini must be marked as game over, while the Title still lists the company.
        Assert.True(new IniFile("EconomyBroke/ini").get("is_game_over", false));
        Assert.Contains("company_name: EconomyBroke", Commands.Show());
        // Clicking the ended company must not open it: the scene must still be the Title after the
        // attempt below.
        Play.Do("click EconomyBroke");
        Play.Do("type company_name_input EconomyBroke");    // nor as a new company of its name
        Play.Do("click normal_btn");
        Play.Do("wait 1");
        Assert.Equal("Title", SceneManager.GetActiveScene().name);
    }

    // the pause menu's audio window: its toggle turns the girls' voices off, and a new girl hired says nothing
    [Fact]
    public void The_pause_menus_audio_window_turns_the_girls_voices_off() {
        Play.NewGame("EconomyAudio");
        // Escape opens the pause menu, and Commands.Show reads the toggle's state as on or off.
        Play.Do("key Escape");
        Play.Do("click audio_btn");
        Assert.Contains("girl_voice_toggle: on", Commands.Show());
        Play.Do("click girl_voice_toggle");
        Assert.Contains("girl_voice_toggle: off", Commands.Show());
        // Escape closes the audio window first, then continue_btn closes the menu.
        Play.Do("key Escape");
        Play.Do("click continue_btn");

        Girl girl = Play.Hire();
        // The girl hired after the toggle must not be playing her voice clip.
        Assert.False(girl.voice_audio.isPlaying);
    }

    [Fact]
    public void The_tutorial_steps_on_with_the_players_clicks() {
        Play.Title();
        Play.Do("type company_name_input EconomyTutorial");
        Play.Do("click normal_btn");
        string[] words = {   // the assistant's words of the first steps; the first continue accepts the help
            "老板好！我是你的助理。需要我带你熟悉公司吗？点击继续接受帮助。", "太好了！我来一步步教你经营公司。",
            "这里是目标栏，显示你现在要完成的目标。", "这是暂停按钮，点击它让时间继续走。" };
        // Each step waits five seconds for the assistant's text, shown under force_assist_ with
        // the step index 0 to 3, then continues.
        for (int i = 0; i < 4; i++) {
            Play.Do("wait 5");
            Assert.Contains("force_assist_" + i + ": " + words[i], Commands.Show());
            Play.Do("click click_continue_btn");
        }
        // After four continues the tutorial waits on the pause icon, with that as its only goal.
        Assert.Equal(PlayerInfo.AssistTutorial.cancel_pause_move, Globals.self.assist_idx);
        Assert.Equal(new[] { "this_is_pause_btn_target" }, Globals.self.targets);
        // Two clicks on the pause icon and two seconds of waiting move the tutorial on to the
        // recruit tip in force_assist[4].
        Play.Do("click pause_and_go_on_icon");
        Play.Do("click pause_and_go_on_icon");
        Play.Do("wait 2");
        Assert.Equal(PlayerInfo.AssistTutorial.recruit_tip, Globals.self.assist_idx);
        Assert.True(Globals.office_scene.force_assist[4].activeSelf);
        Play.Do("wait 5");
        Play.Do("click click_continue_btn");
        Play.Hire();
        Play.Do("wait 5");
        Play.Do("click click_continue_btn");                // the check on her work: her girl info
        // Choosing the girl just hired, the last in GetHiredGirlList, opens her info and reaches
        // that step.
        Play.Choose(Globals.self.GetHiredGirlList().Last().girl_ref);
        Assert.Equal(PlayerInfo.AssistTutorial.this_is_girl_info, Globals.self.assist_idx);
        Play.Do("wait 5");
        Play.Do("click click_continue_btn");
        Assert.Equal(PlayerInfo.AssistTutorial.this_is_fans_number, Globals.self.assist_idx);
        // force_assist[7] shows with the fans step.
        Assert.True(Globals.office_scene.force_assist[7].activeSelf);
        // her first program (another voice than her own), time going on again, then her report: its go-and-see closes it and the tutorial goes on
        foreach (string line in new[] { "wait 5", "click click_continue_btn", "wait 5", "click click_continue_btn", "click arrange_live_btn",
                "wait 5", "click click_continue_btn", "click decide_program_btn", "wait 5", "click click_continue_btn", "click option_prefab(Clone) 3",
                "click all_decided_btn", "wait 3", "click confirm_btn", "wait 3", "click click_continue_btn", "wait 5", "click click_continue_btn",
                "click pause_and_go_on_icon", "wait 8" }) {
            // The commands run in the listed order; option_prefab(Clone) 3 picks a numbered
            // option, and the final click on the pause icon lets time run so the report arrives
            // within the last eight seconds.
            Play.Do(line);
        }
        // The report title is looked up by key through MultiLanguageTable, so the check holds in
        // any language.
        Assert.Contains("title: " + MultiLanguageTable.GetText("arrange_data_reported_title"), Commands.Show());
        Play.Do("click confirm_btn");
        Play.Do("wait 2");
        Assert.Equal(PlayerInfo.AssistTutorial.try_collect_gift, Globals.self.assist_idx);
        Assert.DoesNotContain("title: " + MultiLanguageTable.GetText("arrange_data_reported_title"), Commands.Show());
        // force_assist_12 now shows, the gift step's text.
        Assert.Contains("force_assist_12: ", Commands.Show());
        // her gifts collected, a program learnt and a facility bought for her room: the company's start-up cash is offered
        foreach (string line in new[] { "click click_continue_btn", "wait 5", "click collect_gifts_btn", "click collect_btn", "click collected_btn", "wait 2",
                "click click_continue_btn", "wait 5", "click click_continue_btn", "click transfigure_btn", "wait 1", "click btn_dev 2", "click confirm_btn", "wait 2",
                "click confirm_btn", "wait 5", "click click_continue_btn", "wait 5", "click click_continue_btn", "click facilities_tab_btn", "click btn_dev 4",
                "wait 10", "click confirm_btn", "wait 2", "click confirm_btn", "wait 30", "click confirm_btn", "wait 5" }) {
            // Every command runs in order; a window missed on the way would make each later click
            // act on the wrong screen.
            Play.Do(line);
        }
        Assert.Equal(PlayerInfo.AssistTutorial.start_up_cash, Globals.self.assist_idx);
        // The continue button offers initial_cash_by_company, with the amount formatted into the
        // localized text.
        Assert.Contains("click_continue_btn: " + MultiLanguageTable.GetText("click_to_get_init_cash_by_company", Globals.initial_cash_by_company.ToString()), Commands.Show());
    }

    // the tutorial's first goals, from a company that continues at their step: the first is one gift to develop, and a developed
    // gift reaches it
    [Fact]
    public void The_tutorials_first_goal_is_one_gift_to_develop_and_a_developed_gift_reaches_it() {
        Play.NewGame("EconomyFirstGoal");
        // Setting assist_idx and then saving and quitting makes the company reload at the
        // first_kpi step.
        Globals.self.assist_idx = PlayerInfo.AssistTutorial.first_kpi;
        Play.Do("key Escape");
        Play.Do("click save_btn");
        Play.Do("click quit_btn");
        Play.Do("wait 3");
        Play.Do("click EconomyFirstGoal");
        Play.Do("wait 5");
        Play.Do("click click_continue_btn");
        Assert.Equal(PlayerInfo.AssistTutorial.first_kpi_player_move, Globals.self.assist_idx);
        // The first goal's text is checked as it is shown, with no lookup by key.
        Assert.Contains("first_target: 研发1个礼物", Commands.Show());
        Play.Do("click gifts_btn");
        Play.Do("click btn_dev");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Play.Do("wait 5");
        Play.Do("click confirm_btn");
        Play.Do("wait 1");
        // Once the gift is developed, the goal text still shows but the goal is no longer in
        // targets.
        Assert.Contains("target_text: 研发1个礼物", Commands.Show());
        Assert.DoesNotContain("研发1个礼物", Globals.self.targets);
    }

    [Fact]
    public void Without_help_the_company_gives_its_money_and_the_first_goals() {
        OfficeScene office = Play.NewGame("EconomyNoHelp");
        // Without help, the start-up cash comes at once: the cash is the system's and the
        // company's initial amounts together, and the month's income is still 0.
        Assert.Equal(Globals.initial_cash_by_sys + Globals.initial_cash_by_company, (float)Globals.self.cash_amount);
        Assert.Equal(0, (float)Globals.self.cash_increase_during_month);
        Assert.Equal(PlayerInfo.AssistTutorial.first_kpi_player_move, Globals.self.assist_idx);
        // The tutorial jumps to the player-move step, with four goals set and the finance button
        // usable.
        Assert.Equal(4, Globals.self.targets.Count);
        Assert.True(office.finance_btn.interactable);
        Assert.False(office.not_need_help_obj.activeSelf);
    }

    [Fact]
    public void Escape_opens_the_pause_menu_which_saves_and_goes_on() {
        OfficeScene office = Play.NewGame("EconomyMenu");
        Play.Do("key Escape");
        // The open menu holds the clock as other windows do.
        Assert.True(office.menu.IsOpen());
        Assert.Equal(0, Hours());
        Play.Do("click save_btn");
        Assert.True(office.menu.save_complete.activeSelf);
        // Saving shows save_complete and writes the company's zip under the archive folder.
        Assert.True(File.Exists(Application.persistentDataPath + "/Archives/EconomyMenu.zip"));
        Play.Do("click continue_btn");
        Assert.False(office.menu.IsOpen());
        AssertSpeed(1);
    }

    [Fact]
    public void The_pause_menu_quits_to_the_title() {
        OfficeScene office = Play.NewGame("EconomyQuit");
        Play.Do("key Escape");
        Play.Do("click quit_btn");
        Play.Do("wait 3");
        Assert.Equal("Title", SceneManager.GetActiveScene().name);
        // Quitting clears Globals.self, so the shared state doesn't carry over to the Title.
        Assert.Null(Globals.self);
    }

    [Fact]
    public void Escape_closes_an_open_window_rather_than_opening_the_menu() {
        OfficeScene office = Play.NewGame("EconomyEscape");
        Play.Do("click finance_btn");
        // Escape closes the finance window first, and the menu stays shut.
        Play.Do("key Escape");
        Assert.False(office.finance_note.IsOpen());
        Assert.False(office.menu.IsOpen());
    }
}
