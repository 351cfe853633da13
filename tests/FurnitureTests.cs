/*
 * Checks furnishing an office room through the UI. Each test starts a new game under its own name
 * and drives clicks, pointer moves, keys and waits through Play.Do. It then checks the room's
 * fur_datas, the global cash and stock list, and the name: value text that Commands.Show returns.
 * PlaceChairInRoom1 is the shared placing step, and each caller opens the furniture window with
 * furniture_btn before calling it. Several tests place a chair, close with Escape and reopen the
 * window to act on the placed piece, so the order of Escape and furniture_btn matters.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// furnishing the office: the furniture window, the furniture editor and the room data panel
public class FurnitureTests {

    /// <summary>
    /// The same text names the chair's list entry and the FurnitureSubType member asserted later.
    /// With "(Clone)" appended, it names the chair once it stands in the scene.
    /// </summary>
    const string chair = "椅子_木质靠背椅";

    // in the furniture window: the pointer on room 1, then a chair picked from the list and put down there
    static void PlaceChairInRoom1() {
        Play.Do("point room_1_in_office");
        Play.Do("click " + chair);
        // A click with no offset always lands on the same block; the taken-block test relies on
        // this when it clicks there a second time.
        Play.Do("click room_1_in_office");
    }

    [Fact]
    public void Placing_a_chair_in_a_room_adds_it_to_the_room_data_and_charges_its_price() {
        OfficeScene office = Play.NewGame("FurniturePlace");
        // rooms[1] of the first office is the room that room_1_in_office stands for.
        RoomData room = office.office_list[0].rooms[1].room_data_ref;
        // Cash is read before the purchase so the charge can be checked as a difference.
        // cash_amount is a double, so the later Equal passes a precision of 0 decimals.
        double cash = Globals.self.cash_amount;

        Play.Do("click furniture_btn");
        PlaceChairInRoom1();

        // Single fails unless exactly one piece is in the room, so one click placed one piece.
        FurData placed = room.fur_datas.Single();
        Assert.Equal(FurnitureSubType.椅子_木质靠背椅, placed.sub_type);
        // A bought and placed piece is not flagged inStock.
        Assert.False(placed.inStock);
        // The charge is checked against the piece's own Price, not a fixed number.
        Assert.Equal(cash - placed.Price, Globals.self.cash_amount, 0);
        // One chair gives comfort 4 and beauty 3; the two-chair test expects 8, so comfort adds up
        // per piece.
        Assert.Equal(4, room.comfort);
        Assert.Equal(3, room.beauty);
        Play.Do("wait 0.5");
        Assert.Contains("comfort_num: 4", Commands.Show());
    }

    [Fact]
    public void Two_chairs_are_placed_in_one_room_on_two_blocks() {
        OfficeScene office = Play.NewGame("FurnitureTwo");
        RoomData room = office.office_list[0].rooms[1].room_data_ref;

        Play.Do("click furniture_btn");
        PlaceChairInRoom1();
        Play.Do("click room_1_in_office 20 20");             // two blocks on in x and in z

        Assert.Equal(2, room.fur_datas.Count);
        // The positions differ by exactly the click offset, with y unchanged at 0. At 10 per
        // block, an offset of 20 is two blocks.
        Assert.Equal(new Vector3(20, 0, 20), room.fur_datas[1].pos - room.fur_datas[0].pos);
        Assert.Equal(8, room.comfort);
    }

    [Fact]
    public void A_chair_that_costs_more_than_the_cash_is_not_placed() {
        OfficeScene office = Play.NewGame("FurniturePoor");
        // The taken-block test shows a chair costs 100, so 50 cannot pay for it.
        Globals.self.cash_amount = 50;

        Play.Do("click furniture_btn");
        PlaceChairInRoom1();
        Play.Do("wait 1");

        Assert.Empty(office.office_list[0].rooms[1].room_data_ref.fur_datas);
        Assert.Equal(50, Globals.self.cash_amount, 0);
        // The message is looked up through MultiLanguageTable, so the check holds in any language.
        Assert.Contains(MultiLanguageTable.GetText("not_enough_money"), Commands.Show());
    }

    [Fact]
    public void A_block_already_taken_takes_no_second_piece() {
        OfficeScene office = Play.NewGame("FurnitureTaken");
        double cash = Globals.self.cash_amount;

        Play.Do("click furniture_btn");
        PlaceChairInRoom1();
        Play.Do("click room_1_in_office");

        Assert.Single(office.office_list[0].rooms[1].room_data_ref.fur_datas);
        // 100 is one chair's price, so the refused second click cost nothing.
        Assert.Equal(cash - 100, Globals.self.cash_amount, 0);
    }

    [Fact]
    public void A_deleted_piece_goes_into_stock_and_is_placed_again_for_free() {
        OfficeScene office = Play.NewGame("FurnitureStock");
        RoomData room = office.office_list[0].rooms[1].room_data_ref;
        Play.Do("click furniture_btn");
        PlaceChairInRoom1();
        // Escape closes the window, and cash is read after it, so only the delete and the
        // re-placing can change cash from here on.
        Play.Do("key Escape");
        double cash = Globals.self.cash_amount;

        Play.Do("click furniture_btn");
        // Clicking the placed instance selects it for the Delete key.
        Play.Do("click " + chair + "(Clone)");
        Play.Do("key Delete");
        Assert.Empty(room.fur_datas);
        Assert.Single(Globals.self.in_stock_fur_data_list);
        // The stock button's label is PresentStock filled with the count 1, for the one piece now
        // in stock.
        Assert.Contains("present_stock_in_button: " + MultiLanguageTable.GetText("PresentStock", "1"), Commands.Show());

        // With one piece in stock, placing the chair again takes it from stock instead of buying
        // it, so cash equals the value read after the first Escape.
        PlaceChairInRoom1();
        Assert.Single(room.fur_datas);
        Assert.Empty(Globals.self.in_stock_fur_data_list);
        Assert.Equal(cash, Globals.self.cash_amount, 0);
    }

    [Fact]
    public void A_piece_being_moved_goes_back_to_its_own_room_on_Escape() {
        OfficeScene office = Play.NewGame("FurnitureMoveBack");
        Play.Do("click furniture_btn");
        PlaceChairInRoom1();
        Play.Do("key Escape");
        FurData placed = office.office_list[0].rooms[1].room_data_ref.fur_datas.Single();
        Vector3 pos = placed.pos;

        Play.Do("click furniture_btn");
        Play.Do("click " + chair + "(Clone)");
        // move_btn picks the selected chair up so it follows the pointer.
        Play.Do("click move_btn");
        Play.Do("point room_2_in_office");                  // it follows the pointer into the next room
        Play.Do("key Escape");

        // Same proves the very same object is back in room 1, not a new one, and at its old
        // position.
        Assert.Same(placed, office.office_list[0].rooms[1].room_data_ref.fur_datas.Single());
        Assert.Equal(pos, placed.pos);
        Assert.Empty(office.office_list[0].rooms[2].room_data_ref.fur_datas);
    }

    [Fact]
    public void Escape_closes_the_room_data_panel_and_clicking_a_room_shows_it() {
        OfficeScene office = Play.NewGame("FurnitureRoomPanel");
        Play.Do("click furniture_btn");
        PlaceChairInRoom1();
        // The first Escape closes the furniture window but leaves the room data panel open; the
        // second closes the panel, with no menu left open.
        Play.Do("key Escape");
        Assert.True(office.room_data_panel.gameObject.activeSelf);
        Play.Do("key Escape");
        Assert.False(office.room_data_panel.gameObject.activeSelf);
        Assert.False(office.menu.IsOpen());

        Play.Do("click room_1_in_office");
        Play.Do("wait 0.5");

        Assert.True(office.room_data_panel.gameObject.activeSelf);
        string shown = Commands.Show();
        // The room has no girl, so the owner line is WhosRoom filled with the Nobody text.
        Assert.Contains("whos_room: " + MultiLanguageTable.GetText("WhosRoom", MultiLanguageTable.GetText("Nobody")), shown);
        Assert.Contains("comfort_num: 4", shown);
        Assert.Contains("beauty_num: 3", shown);
        RoomData room = office.office_list[0].rooms[1].room_data_ref;
        TooltipController comfort_tooltip = office.room_data_panel.comfort_num.transform.parent.GetComponent<TooltipController>();
        // The tooltip starts with the tired-decrease effect as a percent change in one decimal: an
        // effect of 0.95 gives 0.95 * 100 - 100 = -5.0%.
        Assert.StartsWith((room.get_room_tired_decrease_effect() * 100 - 100).ToString("F1") + "%", comfort_tooltip.right_str);
    }

    // her eating program needs a live desk in her room
    [Fact]
    public void A_live_desk_placed_in_her_room_lets_her_eat_on_live() {
        Girl girl = Play.Hire("FurnitureDesk");
        // The name of her room's object in the office is what the point and click commands target.
        string room = girl.girl_data.room_data_ref.room_ref.room_in_office.name;
        Play.Do("click furniture_btn");
        Play.Do("point " + room);
        Play.Do("click 桌子_直播用桌");
        Play.Do("click " + room);
        Play.Do("key Escape");

        Play.Choose(girl);
        Play.Do("click arrange_live_btn");
        Play.Do("wait 1");
        Play.Do("click option_prefab(Clone) 3");            // eat
        Play.Do("click decide_program_btn");
        Assert.True(Globals.office_scene.arrange_live_program_wnd.panel_right.activeSelf);   // on to her voice and clothes
    }

    // a wall piece hangs on the block by a wall, facing into the room, and nowhere else
    [Fact]
    public void A_shelf_is_placed_by_the_wall_of_a_room() {
        OfficeScene office = Play.NewGame("FurnitureWall");
        Play.Do("click furniture_btn");
        Play.Do("point room_1_in_office");
        Play.Do("click 壁架_超朴实壁架");
        Play.Do("click room_1_in_office 10 10");             // the floor's middle
        // A click on the middle of the floor places no shelf.
        Assert.Empty(office.office_list[0].rooms[1].room_data_ref.fur_datas);
        Play.Do("click room_1_in_office 10 30");             // by the far wall

        FurData shelf = office.office_list[0].rooms[1].room_data_ref.fur_datas.Single();
        Assert.Equal(new Vector3(75, 0, 35), shelf.pos);
        // These exact values are what the block by the far wall gives, turned to face into the
        // room.
        Assert.Equal(2, shelf.rotate_state);
    }

    [Fact]
    public void Furniture_of_a_bigger_office_cannot_be_picked_yet() {
        Play.NewGame("FurnitureLocked");
        Play.Do("click furniture_btn");

        Play.Do("click 椅子_红色时尚");

        // No current_furniture on the edit controller means the click picked nothing.
        Assert.Null(Globals.office_scene.edit_window.controller.current_furniture);
    }

    [Fact]
    public void Moving_to_a_bigger_office_puts_the_old_office_furniture_in_stock() {
        OfficeScene office = Play.NewGame("FurnitureLevelUp");
        Play.Do("click furniture_btn");
        PlaceChairInRoom1();
        Play.Do("key Escape");

        // After the level-up, the chair from the first office's room 1 is gone from the room and
        // held in stock with its sub type.
        Play.LevelUpOffice();

        Assert.Empty(office.office_list[0].rooms[1].room_data_ref.fur_datas);
        Assert.Equal(FurnitureSubType.椅子_木质靠背椅, Globals.self.in_stock_fur_data_list.Single().sub_type);
    }
}
