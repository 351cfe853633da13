using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// plays the game the way the player does: the scenes of the player's scene table and its typed commands
public static class Play {

    public static void Title() {
        SceneManager.LoadScene("Title");
        Engine.Frame();
    }

    // one typed line; it fails the test when the player can't do it
    public static void Do(string line) {
        // Splits into at most three parts, so the last keeps its spaces: "type company_name_input
        // A B" gives "type", "company_name_input", "A B".
        string answer = Commands.Do(line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries));
        // An empty answer means the command was done; anything else is its reason, shown in the
        // failure.
        Assert.True(answer == "", line + ": " + answer);
    }

    // a new company from the Title scene, past the tutorial's offer of help, with time running
    public static OfficeScene NewGame(string company) {
        Title();
        Do("type company_name_input " + company);
        Do("click normal_btn");
        Do("click no_need_help_btn_in_need_help_or_not");
        Do("wait 1");
        Do("click click_continue_btn");
        return Globals.office_scene;
    }

    // a new company that hires the first resume of the Recruit window
    public static Girl Hire(string company) {
        NewGame(company);
        return Hire();
    }

    // the first resume of the Recruit window hired into the running office: she thanks the boss and walks to her desk
    public static Girl Hire() {
        Do("click recruit_btn");
        Do("click hire_btn");
        Do("wait 1");
        Do("click confirm_btn");
        // The newest hire is the last of the hired list.
        Girl girl = Globals.self.GetHiredGirlList().Last().girl_ref;
        // Waits up to 30 seconds while she is still off work on her way to the desk.
        for (int i = 0; i < 30 && girl.work_off; i++) {
            Do("wait 1");
        }
        return girl;
    }

    // the boss touches the girl in her room, and her girl info opens and shows her
    public static Girl Choose(Girl girl) {
        Do("click " + girl.name);
        Assert.True(Globals.office_scene.girl_info.IsOpen());
        Do("wait 1");
        return girl;
    }

    // the company meets the second office's needs (three girls hired, the cash, the best month's income),
    // and the office level-up window, opened, moves it there
    public static void LevelUpOffice() {
        for (int i = 0; i < 3; i++) {
            Hire();
        }
        // Cash and the best month's income are set after the hires, so their costs cannot lower
        // these values below the level-up's needs.
        Globals.self.cash_amount = 100000;
        Globals.self.cash_increase_during_month_max = 30000;
        Do("click office_level_up_btn");
        Do("click level_up_btn");
        Do("wait 2");
    }

    // the pop-up that the level controller's queue shows now
    public static Window PopUp() {
        return Globals.LevelController.pop_wnds_queue.get_current_pop_wnd();
    }
}
