/*
 * Plays whole games through Play and Commands: each test starts a company under its own name,
 * clicks buttons and presses keys by name, waits game seconds, then checks Globals.self and the
 * text Commands.Show returns. Shared helpers open the jail window, run one full February ceremony
 * and check the ending rows, so several tests rely on the same fixed sequence of clicks. Cash is
 * compared with zero decimal places because it is a double.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// the company-level jobs: platforms, office level-up, boss ability and jail, ceremony, game ending
public class CompanyTests {

    [Fact]
    public void Signing_a_platform_in_the_platforms_panel_makes_it_the_company_platform_for_its_cost() {
        Play.NewGame("CompanySign");
        Play.Do("click platforms_btn");
        PlatformData platform = Globals.self.current_available_platforms[1];
        Play.Do("click " + platform.name);
        // The panel shows the cost rounded with F0, but the cash taken below is the cost cut to an
        // int, so a cost of 1234.6 is shown as ￥1235 and takes 1234.
        Assert.Contains("sign_cost: ￥" + platform.get_sign_cost().ToString("F0"), Commands.Show());
        double cash = Globals.self.cash_amount;

        Play.Do("click sign_btn");

        Assert.Same(platform, Globals.self.platform_signed);
        Assert.Equal(cash - (int)platform.get_sign_cost(), Globals.self.cash_amount, 0);
        // Once a platform is signed, the sign button is expected to be off.
        Assert.False(Globals.office_scene.platforms_ui_panel.sign_btn.interactable);
    }

    [Fact]
    public void A_platform_whose_cost_is_beyond_the_cash_is_not_signed_and_a_loan_is_offered() {
        Play.NewGame("CompanySignPoor");
        // Cash is set to 100 so the sign cost exceeds it; the wait lets the refusal show before
        // its text is checked.
        Globals.self.cash_amount = 100;
        Play.Do("click platforms_btn");

        Play.Do("click sign_btn");
        Play.Do("wait 1");

        Assert.Null(Globals.self.platform_signed);
        Assert.Equal(100, Globals.self.cash_amount, 0);
        Assert.Contains(MultiLanguageTable.GetText("not_enough_money"), Commands.Show());
    }

    [Fact]
    public void Refreshing_the_platforms_pays_and_after_the_wait_offers_three_new_ones() {
        Play.NewGame("CompanyRefresh");
        Play.Do("click platforms_btn");
        // Copied so the later Intersect still has the old platforms even if the list itself is
        // refilled.
        List<PlatformData> before = new List<PlatformData>(Globals.self.current_available_platforms);
        double cash = Globals.self.cash_amount;

        Play.Do("click refresh_btn");
        // The refresh takes five seconds of waiting in all: the searching message is checked after
        // one, the new platforms after the other four.
        Play.Do("wait 1");
        Assert.Contains(MultiLanguageTable.GetText("look_for_platform"), Commands.Show());
        Play.Do("wait 4");

        // The refresh fee is expected to be 200.
        Assert.Equal(cash - 200, Globals.self.cash_amount, 0);
        Assert.Equal(3, Globals.self.current_available_platforms.Count);
        Assert.Empty(Globals.self.current_available_platforms.Intersect(before));
        Assert.Contains("platform_name: " + Globals.self.current_available_platforms[0].name, Commands.Show());
    }

    [Fact]
    public void Enough_fans_raise_the_platform_level_and_new_platforms_are_offered() {
        GirlData girl = Play.Hire("CompanyPlatformLevel").girl_data;
        // One fan more than 10000, and one second of waiting is then enough for the level to reach
        // 2.
        girl.fans_data.fans_count = 10001;
        List<PlatformData> before = new List<PlatformData>(Globals.self.current_available_platforms);

        Play.Do("wait 1");

        Assert.Equal(2, Globals.self.platform_level);
        Assert.Empty(Globals.self.current_available_platforms.Intersect(before));
        // The second wait and confirm dismiss the level-up notice; closing the new-platforms
        // prompt must leave the platforms panel open.
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Play.Do("wait 1");
        Assert.Contains(MultiLanguageTable.GetText("check_new_platforms_title"), Commands.Show());
        Play.Do("click close_btn");
        Assert.True(Globals.office_scene.platforms_ui_panel.IsOpen());
    }

    [Fact]
    public void The_office_level_up_is_refused_without_the_next_offices_girls_and_moves_the_company_when_its_needs_are_met() {
        OfficeScene office = Play.NewGame("CompanyOfficeLevel");
        Globals.self.cash_amount = 100000;
        Globals.self.cash_increase_during_month_max = 30000;
        Play.Do("click office_level_up_btn");
        // Cash of 100000 reads as met, but no girls against the three needed means the level-up
        // click is refused and the level stays 0.
        string shown = Commands.Show();
        Assert.Contains("girl_count: 0/3", shown);
        Assert.Contains("cash_amount: 100000/100000", shown);
        Play.Do("click level_up_btn");
        Play.Do("wait 2");
        Assert.Equal(0, Globals.self.office_level);
        Play.Do("key Escape");

        // After the helper's level-up the first office is hidden, the second shown, and the room
        // panel must use the second office's own room list.
        Play.LevelUpOffice();

        Assert.Equal(1, Globals.self.office_level);
        Assert.False(office.office_list[0].gameObject.activeSelf);
        Assert.True(office.office_list[1].gameObject.activeSelf);
        Assert.Same(office.office_list[1].rooms, office.room_data_panel.controller_ref.room_list_ref);
    }

    // past the top office the button opens nothing (there is no next office to move to)
    [Fact]
    public void In_the_top_office_the_level_up_opens_nothing() {
        OfficeScene office = Play.NewGame("CompanyTopOffice");
        // The last index of office_list is the top level; the first office's level-up window must
        // stay closed and the level unchanged.
        Globals.self.office_level = office.office_list.Length - 1;
        Play.Do("click office_level_up_btn");
        Play.Do("wait 2");
        Assert.False(office.office_list[0].office_level_up.IsOpen());
        Assert.Equal(office.office_list.Length - 1, Globals.self.office_level);
    }

    [Fact]
    public void An_ability_point_raises_the_chosen_boss_ability_a_level() {
        Play.NewGame("CompanyBossAbility");
        // 400 EX is expected to give exactly one ability point.
        Globals.self.boss_data.EX_increase(400);
        Assert.Equal(1, Globals.self.boss_data.ability_point);

        Play.Do("click boss_ability_wnd_btn");
        Play.Do("wait 0.5");
        // finance_1 picks the finance ability; each half-second wait comes before clicks on a
        // window just opened.
        Play.Do("click finance_1");
        Play.Do("click ability_level_up_btn");
        Play.Do("wait 0.5");
        Play.Do("click level_up_btn");

        Assert.Equal(1, Globals.self.boss_data.finance.ability_level);
        Assert.Equal(0, Globals.self.boss_data.ability_point);
        // GetText with an argument fills the count in, here the 0 points left.
        Assert.Contains("boss_ability_point: " + MultiLanguageTable.GetText("boss_ability_point", "0"), Commands.Show());
    }

    [Fact]
    public void Without_an_ability_point_the_level_up_is_refused() {
        Play.NewGame("CompanyBossNoPoint");
        Play.Do("click boss_ability_wnd_btn");
        Play.Do("wait 0.5");
        Play.Do("click finance_1");
        Play.Do("click ability_level_up_btn");
        Play.Do("wait 0.5");

        // Without a point the button text reads no_ability_point, and clicking it leaves the level
        // at 0.
        Assert.Contains("btn_text: " + MultiLanguageTable.GetText("no_ability_point"), Commands.Show());
        Play.Do("click level_up_btn");
        Assert.Equal(0, Globals.self.boss_data.finance.ability_level);
    }

    // the jail's chance is drawn on the office's clock, so the tests open the jail window the way check_jail does
    static BossJailUI GoToJail(float fans, float cash) {
        // The fans and cash are set on the new girl and the company before the window opens; the
        // description is checked as rendered with the argument 1.
        Play.Do("wait 0.5");
        Play.Hire().girl_data.fans_data.fans_count = fans;
        Globals.self.cash_amount = cash;
        SmallCommonWnd.open_boss_jail_UI();
        Play.Do("wait 1");
        Assert.Contains("desc: " + MultiLanguageTable.GetText("boss_jail_desc", "1"), Commands.Show());
        // Single fails the test unless exactly one jail window is active.
        return Commands.Active<BossJailUI>().Single();
    }

    [Fact]
    public void The_boss_goes_to_jail_pays_about_a_yuan_a_fan_and_the_company_loses_the_days() {
        OfficeScene office = Play.NewGame("CompanyJail");
        BossJailUI jail = GoToJail(9000, 50000);
        System.DateTime date = Globals.self.date;

        Play.Do("click jail_UI_confirm_btn");
        Play.Do("wait 6");

        // With 9000 fans the fine is expected between 8100 and 9900, 9000 give or take ten
        // percent, and a whole multiple of 100.
        Assert.InRange(50000 - Globals.self.cash_amount, 8100, 9900);
        Assert.Equal(0, Globals.self.cash_amount % 100);
        Assert.Equal(date.AddDays(1), Globals.self.date);
        // The welcome-back window must be confirmed before jail_times and the top label are
        // checked.
        Assert.True(jail.assist_welcome_boss.activeSelf);
        Play.Do("click assist_welcome_confirm_btn");
        Assert.Equal(1, Globals.self.boss_data.jail_times);
        Assert.True(office.top_label.activeSelf);
    }

    [Fact]
    public void A_jail_that_costs_more_than_the_cash_takes_all_of_it() {
        Play.NewGame("CompanyJailPoor");
        GoToJail(9000, 5000);

        Play.Do("click jail_UI_confirm_btn");

        // Cash of 5000 against a fine of about 9000 is expected to end at exactly 0 rather than
        // below it.
        Assert.Equal(0, Globals.self.cash_amount);
    }

    [Fact]
    public void On_the_fifteenth_of_an_even_month_the_company_goes_to_the_ceremony_and_wins_the_income_award() {
        OfficeScene office = Play.NewGame("CompanyCeremony");
        // A quarterly income of 1000000 is expected to win the income award.
        Globals.self.cash_increase_during_quarter = 1000000;
        int ex = Globals.self.boss_data.EXP;

        GoToTheCeremony();

        Assert.False(office.ceremony.IsOpen());
        Assert.Equal(ex + BossExIncreaseDatas.ceremony_winner + 2 * BossExIncreaseDatas.ceremony_loser, Globals.self.boss_data.EXP);   // each award's once
        Assert.True(Globals.self.win_highest_quarterly_income_company_award);
        // After this one ceremony the count reads 3, the single award record holds one text per
        // award, and the quarter's income is reset.
        Assert.Equal(3, Globals.self.ceremony_times);
        Assert.Equal(0, Globals.self.cash_increase_during_quarter);
        Assert.Equal(3, Globals.self.award_record_list.Single().texts.Count);
        // Only the income award is won here, so the ending window stays closed.
        Assert.False(office.game_ending_wnd.IsOpen());
    }

    /// <summary>
    /// 500000 earns a nomination and a 1000 prize, 0 earns nothing and a lost record; the income is
    /// also put in the company name so each case has its own.
    /// </summary>
    [Theory]
    [InlineData(500000, 1000, "award_record_nomination")]
    [InlineData(0, 0, "lose")]
    public void A_lower_income_gets_a_nomination_and_its_prize_or_nothing(float income, float prize, string record) {
        Play.NewGame("CompanyCeremonyRank" + income);
        Globals.self.cash_increase_during_quarter = income;
        double cash = Globals.self.cash_amount;

        GoToTheCeremony();

        Assert.False(Globals.self.win_highest_quarterly_income_company_award);
        Assert.Equal(cash + prize, Globals.self.cash_amount, 0);
        // The record's first text, looked up, must begin with the record line built around the
        // award's name.
        Assert.StartsWith(MultiLanguageTable.GetText(record, MultiLanguageTable.GetText("highest_quarterly_income_company_award_name")),
            MultiLanguageTable.GetText(Globals.self.award_record_list.Single().texts[0]));   // as the award record shows it
    }

    // the ceremony of February, from its notice to its end, skipping the host's lines
    static void GoToTheCeremony() {
        // An hour before the fifteenth of February; the wait is expected to carry the clock into
        // the fifteenth and bring the ceremony notice.
        Globals.self.date = new System.DateTime(2018, 2, 14, 23, 0, 0);
        Play.Do("wait 2");
        Assert.Contains(MultiLanguageTable.GetText("go_ceremony_title"), Commands.Show());
        Play.Do("click close_btn");
        Play.Do("click go_ceremony_btn");
        Assert.True(Globals.office_scene.ceremony.IsOpen());
        Assert.DoesNotContain("award_ui_end_btn", Commands.Show());   // it waits for an award's result
        // The first jump skips the opening lines; each award then needs a jump, two clicks through
        // the assistant's lines, a wait for its result and the end button; the last jump skips the
        // closing.
        Play.Do("click jump_over_btn");
        for (int award = 0; award < 3; award++) {
            Play.Do("click jump_over_btn");
            Play.Do("click assist_lines");
            Play.Do("click assist_lines");
            Play.Do("wait 1");
            Play.Do("click award_ui_end_btn");
        }
        Play.Do("click jump_over_btn");
    }

    [Fact]
    public void Winning_the_last_of_the_three_awards_ends_the_game_with_its_statistics() {
        OfficeScene office = Play.NewGame("CompanyEnding");
        // The other two awards are already won, so the income award completes the set.
        Globals.self.win_most_attractive_girl_award = true;
        Globals.self.win_best_girl_award = true;
        Globals.self.cash_increase_during_quarter = 1000000;

        GoToTheCeremony();
        Assert.True(office.game_ending_wnd.IsOpen());
        Play.Do("wait 2");                                  // the assistant's words before the ending
        Play.Do("click ending_continue_btn");
        // Once continue is clicked its button is gone; the long wait lets the ending run through
        // to its statistics.
        Assert.DoesNotContain("ending_continue_btn", Commands.Show());
        Play.Do("wait 90");

        Assert.True(Globals.self.has_seen_game_ending);
        EndingRowsShowTheirFigures();
        Play.Do("click close_btn");
        Assert.False(office.game_ending_wnd.IsOpen());
        Assert.True(office.mainCanvas.gameObject.activeSelf);
    }

    [Fact]
    public void A_company_that_has_seen_its_ending_looks_at_its_statistics_again_from_the_menu() {
        OfficeScene office = Play.NewGame("CompanyEndingAgain");
        // The flag alone is enough for the menu button to open the statistics with no ceremony.
        Globals.self.has_seen_game_ending = true;

        Play.Do("key Escape");
        Play.Do("click look_game_ending_data_btn");

        Assert.True(office.game_ending_wnd.IsOpen());
        EndingRowsShowTheirFigures();
        // The main canvas is hidden while the statistics window is open and shown again once it
        // closes.
        Assert.False(office.mainCanvas.gameObject.activeSelf);
        Play.Do("click close_btn");
        Assert.True(office.mainCanvas.gameObject.activeSelf);
    }

    // each row of the ending shows its own line with the figures it carries, not its raw key
    static void EndingRowsShowTheirFigures() {
        // Rows are found by the clone name at the start of a line and must match the items one to
        // one, in order.
        string[] rows = Commands.Show().Split('\n').Where(line => line.StartsWith("game_ending_data_item_prefab(Clone): ")).ToArray();
        Assert.Equal(GameEndingData.items.Count, rows.Length);
        for (int i = 0; i < rows.Length; i++) {
            // A row still showing its raw key means its text was never looked up.
            Assert.DoesNotContain(GameEndingData.items[i].mult_language_key, rows[i]);
            foreach (string figure in GameEndingData.items[i].data) {
                Assert.Contains(figure, rows[i]);
            }
        }
    }
}
