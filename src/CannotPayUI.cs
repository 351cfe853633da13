/*
 * Bankruptcy dialog. Opening it freezes office time, blocks Escape and hides the close button, so
 * only the confirm button leads on. Confirming records the loss, grants Steam achievements when
 * launched through Steam, saves the ending data and the player's game-over state, then returns to
 * the title screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CannotPayUI : CommonWindowUI
{
    public SmallCommonWnd small_common_wnd;
    public MultiLanguageUIText main_words;
    public MultiLanguageUIText confirm_btn_text;

    public override void init_UI()
    {
        Globals.office_scene.PauseTime(true);
        small_common_wnd.allow_esc_close = false;
        small_common_wnd.assist.SetActive(false);
        Globals.languageTable.SetText(small_common_wnd.title, "bankrupt");
        Globals.languageTable.SetText(main_words, "cannot_pay");
        Globals.languageTable.SetText(confirm_btn_text, "i_will_come_back");
        small_common_wnd.close_btn.gameObject.SetActive(false);

    }

    public void Confirm()
    {
        // The count is incremented before the analytics event is built, so the event carries the
        // new total; a first bankruptcy sends lose_times 1.
        GameEndingData.loser_times += 1;
        string event_name = "lose";
        var event_data = new Dictionary<string, object> {
                { "lose_times", GameEndingData.loser_times},
                { "game_date", Globals.self.date.ToString("yyyy-MM-dd") }
                };
        CountlyMethods.RecordEvent(event_name, event_data);

        if (Globals.steam_launch)
        {
            Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.first_broke);
            if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy)
            {
                Debug.LogError("easy_mode_broke");
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.easy_mode_broke);
            }
        }

        GameEndingData.save_globals_file();
        GameEndingData.save_file();
        Globals.office_scene.PauseTime(false);
        // is_game_over is set before save_to_file so the saved player file holds the finished
        // state.
        Globals.self.is_game_over = true;
        Globals.self.save_to_file();
        Globals.office_scene.menu.QuitToTitle();
    }
}
