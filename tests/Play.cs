using System;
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
        string answer = Commands.Do(line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries));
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
}
