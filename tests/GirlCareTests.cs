/*
 * Checks the care of a hired girl through her info window. Each test hires a girl under its own
 * game name, mostly selects her with Play.Choose, presses buttons through Play.Do, and checks her
 * GirlData fields, the global cash and the shown text. Cash reads the double cash as a float, so
 * the checks can compare it with float prices and integer salaries. Underpaid sets her salary
 * fields and waits until she asks for more, leaving her request open. Its callers answer it next
 * with confirm_btn or refuse_btn.
 */
using System;
using UnityEngine;
using Xunit;

// the care of a hired girl: her backdrop, salary, rest days, contract, stage name, live-room managers
public class GirlCareTests {

    static float Cash() {
        return (float)Globals.self.cash_amount;
    }

    // the girl was paid less than her lowest salary last month, and asks for it when the month's bill set her days
    static void Underpaid(GirlData girl) {
        // Her last pay equals her salary and her lowest is set 1000 above it, so she was underpaid
        // by 1000; the paying test expects exactly that 1000 to leave the cash.
        girl.last_month_salary = girl.salary;
        girl.lowest_salary = girl.salary + 1000;
        // With one day to go, her request falls inside the wait of 25.
        girl.days_to_get_suitable_salary = 1;
        Play.Do("wait 25");
    }

    [Fact]
    public void The_boss_exchanges_her_background_board() {
        GirlData girl = Play.Choose(Play.Hire("CareBoard")).girl_data;
        var boards = girl.room_data_ref.bg_board_datas;
        // The current style is kept to prove that a new one replaced it.
        BackgroundBoard.BackgroundBoardStyle before = boards.current;
        Play.Do("click transfigure_btn");
        // the Train window's facility list hides the board; its exchange is the window's own handler
        Globals.office_scene.train.exchange_background_board();
        Play.Do("wait 1");
        Play.Do("click close_btn");
        Play.Do("wait 1");
        // Cash is read after the window closes and before the confirm, so the difference is only
        // the board's price.
        float cash = Cash();
        Play.Do("click confirm_btn");
        Play.Do("wait 4");
        Assert.NotEqual(before, boards.current);
        Assert.NotEqual(BackgroundBoard.BackgroundBoardStyle.none_bg_board, boards.current);
        Assert.Equal(cash - boards.get_current_option_data().price, Cash());
        // The board facility is at level 1 after the first exchange.
        Assert.Equal(1, girl.self_facilities.get_option_data_by_style(FacilityData.Facility.background_board).level);
        Assert.Contains(MultiLanguageTable.GetText("new_bg_board_arrived"), Commands.Show());
    }

    [Fact]
    public void The_boss_raises_her_salary_and_gives_her_a_bonus() {
        GirlData girl = Play.Choose(Play.Hire("CareSalary")).girl_data;
        int salary = girl.salary;
        Play.Do("click salary_btn");
        Play.Do("click raise_salary_btn");
        Play.Do("click increase_btn");
        Play.Do("click confirm_btn");
        // The rise is two steps of salary / 20 in integer division: a salary of 3010 gives steps
        // of 150 and 3310 in all.
        Assert.Equal(salary + 2 * (salary / 20), girl.salary);

        float cash = Cash();
        Play.Do("click salary_btn");
        Play.Do("click give_money_btn");
        Play.Do("click confirm_btn");
        // The bonus is a quarter of the new salary in integer division: 3310 gives 827.
        Assert.Equal(cash - girl.salary / 4, Cash());
    }

    [Fact]
    public void She_asks_for_a_raise_after_earning_five_salaries_and_a_refusal_costs_her_satisfaction() {
        GirlData girl = Play.Hire("CareAsked").girl_data;
        GiftGain gain = girl.gift_gain_list[0];
        // The count is set just high enough for five salaries. With a salary of 3000 and a gift
        // worth 700, 15000 / 700 rounds up to 22 gifts, and 15400 is earned.
        gain.count = (int)Math.Ceiling(5f * girl.salary / gain.data_ref.value);
        int earned = gain.count * gain.data_ref.value;
        int lowest = girl.lowest_salary;
        Play.Choose(girl.girl_ref);
        Play.Do("click collect_gifts_btn");
        Play.Do("click collect_btn");
        Play.Do("click collected_btn");
        Play.Do("wait 3");
        // The pattern finds close_btn first in the buttons line or after a comma, so a match would
        // mean she could be closed unanswered.
        Assert.DoesNotMatch(@"buttons: (.*, )?close_btn\b", Commands.Show());   // she must be answered
        Play.Do("click refuse_btn");
        // A refusal leaves her satisfaction at 0.7, compared to 3 decimals.
        Assert.Equal(0.7f, girl.satisfaction, 3);
        // Her lowest salary rises by 30% of the earnings rounded down to hundreds. Earnings of
        // 15450 count as 15400 and add 4620.
        Assert.Equal(lowest + (int)((earned - earned % 100) * 0.3f), girl.lowest_salary);
    }

    [Fact]
    public void An_underpaid_girl_asks_for_her_salary_at_midnight_and_is_paid() {
        GirlData girl = Play.Hire("CareUnderpaid").girl_data;
        Underpaid(girl);
        float cash = Cash();
        Play.Do("click confirm_btn");
        Assert.Equal(girl.lowest_salary, girl.salary);
        // The 1000 paid is the gap that Underpaid set up between her salary and her lowest.
        Assert.Equal(cash - 1000, Cash());
    }

    [Fact]
    public void An_underpaid_girl_refused_resigns_when_her_days_to_leave_are_over() {
        GirlData girl = Play.Hire("CareResign").girl_data;
        Underpaid(girl);
        Play.Do("click refuse_btn");
        Assert.InRange(girl.days_to_leave, 3, 6);
        // Her notice is counted at 24 per day plus one: 4 days give wait 97, which reaches past
        // its end.
        Play.Do("wait " + (girl.days_to_leave * 24 + 1));
        Play.Do("click close_btn");
        Play.Do("wait 1");
        // Three dialogue clicks step through the dialogue before the news closes.
        Play.Do("click dialogue_btn");
        Play.Do("click dialogue_btn");
        Play.Do("click dialogue_btn");
        Play.Do("click close_news_btn");
        Assert.False(girl.hired);
        Assert.True(girl.resign);
    }

    [Fact]
    public void She_rests_for_the_days_chosen_and_comes_back_rested() {
        GirlData girl = Play.Choose(Play.Hire("CareRest")).girl_data;
        // She is made tired so the rest can be seen lowering it.
        girl.tired = 0.8f;
        Play.Do("click rest_days_btn");
        Play.Do("click increase_days_btn");
        Play.Do("click confirm_btn");
        // Rest starts at one day, so one increase makes two.
        Assert.Equal(2, girl.rest_days);
        Assert.Contains(girl, Globals.self.rest_girls);
        Assert.False(Globals.office_scene.girl_info.IsOpen());

        // A wait of 50 is past the two days of rest, so she is off rest_girls with rest_days
        // cleared.
        Play.Do("wait 50");
        Assert.DoesNotContain(girl, Globals.self.rest_girls);
        Assert.Equal(0, girl.rest_days);
        Assert.True(girl.tired < 0.8f);
    }

    /// <summary>
    /// Ten increases from one stop at seven, and a decrease from one stays at one, so the chosen
    /// days are held within 1 to 7.
    /// </summary>
    [Theory]
    [InlineData("increase_days_btn", 10, 7)]
    [InlineData("decrease_days_btn", 1, 1)]
    public void Her_rest_lasts_one_to_seven_days(string button, int clicks, int days) {
        GirlData girl = Play.Choose(Play.Hire("CareRest_" + button)).girl_data;
        Play.Do("click rest_days_btn");
        for (int i = 0; i < clicks; i++) {
            Play.Do("click " + button);
        }
        Play.Do("click confirm_btn");
        Assert.Equal(days, girl.rest_days);
    }

    [Fact]
    public void The_boss_ends_her_contract() {
        GirlData girl = Play.Choose(Play.Hire("CareFire")).girl_data;
        // Her room is kept beforehand, because after the firing it must have no girl.
        Room room = girl.girl_ref.room;
        Play.Do("click fire_girl_btn");
        Play.Do("click sure_to_fire_girl_btn");
        Play.Do("wait 1");
        Play.Do("click close_btn");
        Assert.False(girl.hired);
        Assert.True(girl.resign);
        Assert.Null(room.girl);
    }

    [Fact]
    public void The_boss_renames_her_stage_name_in_seven_characters_without_separators() {
        GirlData girl = Play.Choose(Play.Hire("CareRenameChars")).girl_data;
        Play.Do("click girl_stage_name_text");
        Play.Do("type msg Li_ly+Rose&Mary");
        Play.Do("click name_complete_btn");
        // The separators _, + and & are dropped and only seven characters stay: LilyRoseMary
        // becomes LilyRos.
        Assert.Equal("LilyRos", girl.stage_name);
    }

    [Fact]
    public void An_empty_stage_name_is_refused() {
        GirlData girl = Play.Choose(Play.Hire("CareRenameEmpty")).girl_data;
        string name = girl.stage_name;
        Play.Do("click girl_stage_name_text");
        // Typing nothing leaves the message empty, so her old stage name must stay.
        Play.Do("type msg");
        Play.Do("click name_complete_btn");
        Assert.Equal(name, girl.stage_name);
    }

    [Fact]
    public void The_boss_hires_renames_and_fires_a_live_room_manager() {
        GirlData girl = Play.Choose(Play.Hire("CareMgr")).girl_data;
        Play.Do("click live_room_mgr_btn");
        Play.Do("click hire_btn");
        Play.Do("wait 3");
        Assert.Single(girl.live_room_mgrs);
        Play.Do("click confirm_btn");

        Play.Do("click rename_btn");
        Play.Do("type msg Zhao");
        Play.Do("click name_complete_btn");
        Assert.Equal("Zhao", girl.live_room_mgrs[0].name);

        float cash = Cash();
        int salary = girl.live_room_mgrs[0].salary;
        Play.Do("click fire_btn");
        Assert.Empty(girl.live_room_mgrs);
        // Firing takes the manager's salary out of cash.
        Assert.Equal(cash - salary, Cash());
    }

    [Fact]
    public void A_manager_is_not_fired_without_the_cash_for_his_salary() {
        GirlData girl = Play.Choose(Play.Hire("CareMgrPoor")).girl_data;
        Play.Do("click live_room_mgr_btn");
        Play.Do("click hire_btn");
        Play.Do("wait 3");
        Play.Do("click confirm_btn");
        Globals.self.cash_amount = 0;
        Play.Do("click fire_btn");
        // With no cash, the fire is refused and neither the list nor the cash changes.
        Assert.Single(girl.live_room_mgrs);
        Assert.Equal(0f, Cash());
        Play.Do("key Escape");                              // the list and her info closed, the clock runs again
        Play.Do("key Escape");
        DateTime date = Globals.self.date;
        Play.Do("wait 5");
        // The date moving on shows that the refused fire left the game clock running.
        Assert.True(Globals.self.date > date);
    }
}
