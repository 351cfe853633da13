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
        Assert.Equal(second.room.way_to_coffee_points[0].position, second.transform.position);
        Play.Do("click girl_list_btn");
        Play.Do("click check_girl_in_office_btn");          // the first girl's row
        Play.Do("wait 1");
        Assert.Equal(girl.transform.position, Globals.office_scene.campivot.transform.position);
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
        Assert.Equal(50000 - cost, (float)Globals.self.cash_amount);
        Play.Do("wait 10");
        Assert.Equal(2, light.level);
        Play.Do("click confirm_btn");                       // the courier walks it in once the office's clock runs again
        Play.Do("key Escape");
        Play.Do("wait 5");
        Assert.True(girl.room.facility_objs["circle_light_2"].activeSelf);
        Assert.False(girl.room.facility_objs["circle_light_1"].activeSelf);
    }
}
