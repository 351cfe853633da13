/*
 * Each test starts a company through Play, often hires and chooses a girl, then reaches a job only
 * through typed clicks, pointer moves, keys and waits, as the player would. It then checks the
 * game state in Globals and the office scene, or the lines that Commands.Show prints. Texts are
 * compared through MultiLanguageTable.GetText, so the checks hold in whatever language is current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// the game's buttons and pointer entries that the scene wires: jobs reached through them
public class WiringTests {

    [Fact]
    public void Refreshing_the_resumes_pays_and_after_the_wait_offers_new_girls() {
        Play.NewGame("WiringResumes");
        Play.Do("click recruit_btn");
        // the offered resumes are the girl datas with resume set; their stage names are compared
        // before and after the refresh.
        List<string> before = Globals.self.girl_datas.Where(g => g.resume).Select(g => g.stage_name).ToList();
        double cash = Globals.self.cash_amount;
        Play.Do("click refresh_btn");
        // the refresh charges 200, compared to 0 decimal places.
        Assert.Equal(cash - 200, Globals.self.cash_amount, 0);
        Play.Do("wait 1");
        Assert.Contains(MultiLanguageTable.GetText("refreshing_resumes"), Commands.Show());
        Play.Do("wait 3");                                  // three game hours
        Play.Do("click confirm_btn");
        List<string> after = Globals.self.girl_datas.Where(g => g.resume).Select(g => g.stage_name).ToList();
        // after the wait three resumes are offered, and none of them has a name from before.
        Assert.Equal(3, after.Count);
        Assert.Empty(after.Intersect(before));
        Assert.Contains("name_text: " + after[0], Commands.Show());
        Assert.Empty(Commands.Active<BigCommonWnd>());
    }

    [Fact]
    public void The_rest_icon_over_a_resting_girl_tells_of_her_rest() {
        Girl girl = Play.Choose(Play.Hire("WiringRestIcon"));
        Play.Do("click rest_days_btn");
        Play.Do("click confirm_btn");
        Play.Do("wait 1");
        Play.Do("click rest_statu_icon");
        Play.Do("wait 1");
        // the text names her room, passed to GetText as the line's argument.
        Assert.Contains(MultiLanguageTable.GetText("in_resting", girl.room.name), Commands.Show());
    }

    [Fact]
    public void The_hide_wall_button_hides_all_walls_then_those_facing_the_camera_then_none() {
        OfficeScene office = Play.NewGame("WiringWalls");
        OfficeModels model = office.office_list[0];
        Play.Do("click hide_wall_btn");
        // first click: every closed-when-hide wall is hidden and every open-when-hide wall shown.
        Assert.All(model.walls_closed_when_hide_list, walls => Assert.False(walls[0].activeSelf));
        Assert.All(model.walls_open_when_hide_list, walls => Assert.True(walls[0].activeSelf));
        Play.Do("click hide_wall_btn");
        // Pivot_Rotate_State indexes the wall list: the second click hides only the walls of the
        // camera's facing, and three others show.
        int facing = office.campivot.Pivot_Rotate_State;
        Assert.False(model.walls_closed_when_hide_list[facing][0].activeSelf);
        Assert.Equal(3, model.walls_closed_when_hide_list.Count(walls => walls[0].activeSelf));
        Play.Do("click hide_wall_btn");
        // third click: back to all closed-when-hide walls shown and the open-when-hide ones
        // hidden.
        Assert.All(model.walls_closed_when_hide_list, walls => Assert.True(walls[0].activeSelf));
        Assert.All(model.walls_open_when_hide_list, walls => Assert.False(walls[0].activeSelf));
    }

    [Fact]
    public void A_placed_piece_of_furniture_moves_to_another_block_of_its_room_for_free() {
        OfficeScene office = Play.NewGame("WiringFurnitureMove");
        RoomData room = office.office_list[0].rooms[1].room_data_ref;
        Play.Do("click furniture_btn");
        Play.Do("click room_1_in_office");
        Play.Do("click 椅子_木质靠背椅");
        Play.Do("click room_1_in_office");
        // the room held no furniture before, so the placed chair is its one FurData.
        FurData chair = room.fur_datas.Single();
        Vector3 before = chair.pos;
        double cash = Globals.self.cash_amount;
        Play.Do("key Escape");
        Play.Do("click furniture_btn");
        // the chair's placed object carries the (Clone) name.
        Play.Do("click 椅子_木质靠背椅(Clone)");
        Play.Do("click move_btn");
        Play.Do("click room_1_in_office 20 20");
        Assert.Same(chair, room.fur_datas.Single());
        // the click 20 20 into the room moves the same FurData by 20 on x and z, with y kept.
        Assert.Equal(before + new Vector3(20, 0, 20), chair.pos);
        Assert.False(chair.inStock);
        // the cash was read after the chair was bought, so only the move is checked, and it costs
        // nothing.
        Assert.Equal(cash, Globals.self.cash_amount, 0);
    }

    [Fact]
    public void The_pointer_on_the_suit_panel_holds_the_camera_zoom() {
        OfficeScene office = Play.NewGame("WiringSuitPanel");
        Play.Do("click furniture_btn");
        Play.Do("click panel_switch");                      // the suit panel pops up
        Play.Do("wait 1");
        Assert.Contains("suit_type: " + MultiLanguageTable.GetText("Suit_Unlocked"), Commands.Show());
        Play.Do("point suit_layout_3");
        // the pointer over a suit layout turns the camera zoom off, and moving onto a room turns
        // it back on.
        Assert.False(office.campivot.able_to_zoom);
        Play.Do("point room_1_in_office");
        Assert.True(office.campivot.able_to_zoom);
    }

    [Fact]
    public void With_a_report_pending_the_boss_keeps_or_changes_her_arrangement_and_goes_to_see_the_report() {
        Girl girl = Play.Choose(Play.Hire("WiringReport"));
        Play.Do("click arrange_live_btn");
        Play.Do("wait 1");
        Play.Do("click option_prefab(Clone) 2");            // sleep
        Play.Do("click decide_program_btn");
        Play.Do("wait 1");
        Play.Do("click all_decided_btn");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Play.Do("wait 2");
        Play.Do("click click_continue_btn");
        // once the arrangement is decided and confirmed, she is waiting for her report.
        Assert.Contains(girl.girl_data, Globals.self.wait_for_report_girls);

        Play.Do("click arrange_live_btn");                  // change the arrangement while waiting for the report?
        Play.Do("wait 2");
        Assert.Contains("arrange_change_when_waiting_report_text: " + MultiLanguageTable.GetText("arrange_change_when_waiting_report"), Commands.Show());
        Play.Do("click no_arrange_change_btn");
        DateTime date = Globals.self.date;
        Play.Do("wait 1");
        // "no" leaves the arrangement window closed and the clock runs on.
        Assert.True(Globals.self.date > date);
        Assert.False(Globals.office_scene.arrange_live_program_wnd.IsOpen());
        Play.Do("click arrange_live_btn");
        Play.Do("click yes_arrange_change_btn");
        Assert.True(Globals.office_scene.arrange_live_program_wnd.IsOpen());
        Play.Do("key Escape");
        // two Escapes close the arrangement window and then her girl info.
        Play.Do("key Escape");
        Assert.False(Globals.office_scene.girl_info.IsOpen());

        // 75 waits let the report arrive.
        Play.Do("wait 75");
        Assert.Contains("title: " + MultiLanguageTable.GetText("arrange_data_reported_title"), Commands.Show());
        Play.Do("click confirm_btn");                       // go and see her
        Assert.True(Globals.office_scene.girl_info.IsOpen());
        Assert.Same(girl, Globals.office_scene.choosen_girl);
        // confirming opens her girl info on her and closes the report's pop-up.
        Assert.DoesNotContain("title: " + MultiLanguageTable.GetText("arrange_data_reported_title"), Commands.Show());
    }

    [Fact]
    public void The_salary_pop_up_goes_back_to_its_choice_and_closes_unchanged() {
        GirlData girl = Play.Choose(Play.Hire("WiringSalary")).girl_data;
        // the salary is read before the pop-up, to show at the end that going back and closing
        // changed nothing.
        int salary = girl.salary;
        Play.Do("click salary_btn");
        Play.Do("click raise_salary_btn");
        Play.Do("click increase_btn");
        Play.Do("click back_btn");                          // back to the choice of a raise or a bonus
        Assert.Contains("give_money_btn", Commands.Show());
        Play.Do("click close_btn");
        Assert.Empty(Commands.Active<RaiseSalaryUI>());
        Assert.True(Globals.office_scene.girl_info.IsOpen());
        Assert.Equal(salary, girl.salary);
    }

    [Fact]
    public void The_pointer_on_a_slice_of_the_audience_chart_narrows_its_tooltip_to_that_persona() {
        Girl girl = Play.Hire("WiringPie");
        Globals.self.sign_new_platform(Globals.self.current_available_platforms[0]);
        PlatformData platform = Globals.self.platform_signed;
        Play.Choose(girl);
        Play.Do("click arrange_live_btn");
        Play.Do("wait 1");
        Play.Do("point " + platform.personas[1].type);      // the second persona's slice: its line comes first
        Play.Do("wait 1");
        // the tooltip starts with the platform's name, then the pointed persona's line, each
        // followed by two spaces and the first by a newline.
        Assert.Contains("tooltip_text: " + MultiLanguageTable.GetText(platform.name) + "  \n" + MultiLanguageTable.GetText(platform.personas[1].type.ToString()) + "  ", Commands.Show());
    }

    [Fact]
    public void The_locked_fans_meeting_button_tells_that_the_meeting_needs_the_bigger_office() {
        Play.Choose(Play.Hire("WiringFansMeetingLocked"));
        List<string> logged = new List<string>();
        // every log message during the point and the click is collected, and the list must stay
        // empty.
        Application.LogCallback log = (condition, stack_trace, type) => logged.Add(condition);
        Application.logMessageReceived += log;
        Play.Do("point fans_meeting_ui_btn");
        Play.Do("click fans_meeting_ui_btn");
        Application.logMessageReceived -= log;
        Assert.Empty(logged);
        // only the first line of the office-level text is looked for in the tooltip.
        Assert.Contains("tooltip_text: " + MultiLanguageTable.GetText("office_level_not_enough").Split('\n')[0], Commands.Show());
    }

    // (the chats themselves need a client, whom no code brings, and the skill's window that Girl.social_train_working makes is
    // never shown: see the report)
    [Fact]
    public void WeChat_describes_the_skill_under_the_pointer() {
        Play.Choose(Play.Hire("WiringWeChat"));
        Play.Do("click wechat_btn");
        Assert.True(Globals.office_scene.we_chat.IsOpen());
        Play.Do("point social_halo_btn");
        // each skill button under the pointer shows its own _desc line.
        Assert.Contains("skill_desc: " + MultiLanguageTable.GetText("social_halo_desc"), Commands.Show());
        Play.Do("point long_term_backup_btn");
        Assert.Contains("skill_desc: " + MultiLanguageTable.GetText("long_term_backup_desc"), Commands.Show());
    }
}
