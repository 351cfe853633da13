using UnityEngine;
using Xunit;

// the wall paint of the furniture window
public class WallPaintTests {

    [Fact]
    public void A_room_painted_keeps_its_paint_when_the_pointer_moves_to_another_room() {
        OfficeScene office = Play.NewGame("WallPaint");
        Room room_1 = office.office_list[0].rooms[1], room_2 = office.office_list[0].rooms[2];
        Play.Do("click furniture_btn");
        Play.Do("click wall_paint_2");
        Play.Do("point room_1_in_office");
        Play.Do("wait 0.1");
        Assert.Equal("wall_paint_2", room_1.walls_able_to_paint[0].sharedMaterial.name);    // the pointed room previews it
        Play.Do("point room_2_in_office");
        Play.Do("wait 0.1");
        Assert.Same(room_1.material_temp, room_1.walls_able_to_paint[0].sharedMaterial);     // and loses it when the pointer moves on
        // A click on room_2 commits the paint and clears the chosen material, so pointing back at
        // room_1 must preview nothing.
        Play.Do("click room_2_in_office");
        Play.Do("point room_1_in_office");
        Play.Do("wait 0.1");
        Assert.Equal("wall_paint_2", room_2.walls_able_to_paint[0].sharedMaterial.name);    // a click keeps it
        // After the click, material_temp holds the new paint itself, so restoring on pointer exit
        // keeps it.
        Assert.Same(room_2.material_temp, room_2.walls_able_to_paint[0].sharedMaterial);
        Assert.Null(office.edit_window.controller.current_choosen_shared_material);
    }
}
