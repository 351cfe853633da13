/*
 * Each test starts a company through Play and checks either scene objects or the lines that
 * Commands.Show prints. The tests cover rooms and the camera, the jail pop-up's fine, the room
 * panel's tooltips and a facility upgrade. CameraLine picks the single "camera: " line from that
 * text, which the camera tests compare before and after input or against an expected position,
 * size and wall state.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// the scene's parts that the office's own code needs: the rooms' places and facilities
public class SceneTests {

    [Fact]
    public void The_girl_list_looks_at_a_girl_in_her_own_room() {
        Girl girl = Play.Hire("SceneRooms");
        Girl second = Play.Hire();
        Assert.NotEqual(girl.transform.position, second.transform.position);
        // the second girl stands on the first way-to-coffee point of her own room, which is why
        // the two positions differ.
        Assert.Equal(second.room.way_to_coffee_points[0].position, second.transform.position);
        Play.Do("click girl_list_btn");
        Play.Do("click check_girl_in_office_btn");          // the first girl's row
        Play.Do("wait 1");
        Assert.Equal(girl.transform.position, Globals.office_scene.campivot.transform.position);
        Assert.Equal("camera: " + girl.transform.position + ", size 40, walls Close", CameraLine());
    }

    [Fact]
    public void The_camera_line_follows_an_arrow_key_and_the_wheel() {
        Play.NewGame("SceneCamera");
        string before = CameraLine();
        Play.Do("key UpArrow");
        Assert.NotEqual(before, CameraLine());
        Play.Do("scroll 5");                                // zoomed in
        Assert.EndsWith("size 35, walls Close", CameraLine());
    }

    static string CameraLine() {
        // Single fails the test unless exactly one shown line starts with "camera: ".
        return Commands.Show().Split('\n').Single(line => line.StartsWith("camera: "));
    }

    [Fact]
    public void The_jails_confirm_hides_with_its_words_and_charges_the_fine_once() {
        Play.Hire("SceneJail").girl_data.fans_data.fans_count = 9000;
        Globals.self.cash_amount = 50000;
        SmallCommonWnd.open_boss_jail_UI();                 // as check_jail does, on a chance drawn on the office's clock
        Play.Do("wait 1");
        DateTime date = Globals.self.date;
        Play.Do("click jail_UI_confirm_btn");
        double cash = Globals.self.cash_amount;
        Assert.DoesNotContain("jail_UI_confirm_btn", Commands.Show());
        // called through Commands.Do, not Play.Do, because this click is expected to fail and its
        // answer is left unchecked.
        Commands.Do(new[] { "click", "jail_UI_confirm_btn" });   // pressed again: nothing is there
        Play.Do("wait 6");
        // the range is the girl's 9000 fans times 0.9 to 1.1: 8100 to 9900 taken from the 50000.
        Assert.InRange(50000 - cash, 8100, 9900);
        // the cash read after the click is the same after six more waits, so the fine is charged
        // once.
        Assert.Equal(cash, Globals.self.cash_amount);
        Assert.Equal(date.AddDays(1), Globals.self.date);
    }

    [Fact]
    public void The_room_panels_suit_icon_and_numbers_show_their_tooltips() {
        Play.NewGame("SceneSuitTooltip");
        Play.Do("click furniture_btn");                     // the table-and-chair suit in room 1: a chair, a table, a wall shelf
        Play.Do("point room_1_in_office");
        Play.Do("click 椅子_木质靠背椅");
        Play.Do("click room_1_in_office");
        Play.Do("click 桌子_木质桌子");
        Play.Do("click room_1_in_office 20 20");
        Play.Do("click 壁架_超朴实壁架");
        Play.Do("click room_1_in_office 10 30");
        Play.Do("point TableChair");
        Assert.Contains("tooltip_text: " + MultiLanguageTable.GetText("TableChair_suit_eff_tooltip"), Commands.Show());
        Play.Do("point beauty_num_panel");
        Assert.Contains("tooltip_text: " + MultiLanguageTable.GetText("fan_increase_brought_by_beauty"), Commands.Show());
    }

    [Fact]
    public void A_facility_bought_in_train_arrives_in_her_room() {
        Girl girl = Play.Choose(Play.Hire("SceneFacility"));
        FacilityData light = girl.room.room_data_ref.facilities.get_option_data_by_style(FacilityData.Facility.circle_light);
        float cost = light.get_train_or_learn_cost();
        Play.Do("click transfigure_btn");
        Play.Do("wait 1");
        Play.Do("click facilities_tab_btn");
        Play.Do("click btn_dev");                           // the first facility: the circle light, from level 1 to 2
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        // a new company starts with 50000, so the cash is lower by exactly the light's train cost.
        Assert.Equal(50000 - cost, (float)Globals.self.cash_amount);
        Play.Do("wait 10");
        Assert.Equal(2, light.level);
        Play.Do("click confirm_btn");                       // the courier walks it in once the office's clock runs again
        Play.Do("key Escape");
        Play.Do("wait 5");
        // facility_objs is keyed by style and level: level 2's object is shown and level 1's
        // hidden.
        Assert.True(girl.room.facility_objs["circle_light_2"].activeSelf);
        Assert.False(girl.room.facility_objs["circle_light_1"].activeSelf);
    }
}
