/*
 * Shows a pop-up reporting how a girl's base abilities changed after a live program, and keeps
 * office time paused while it is open. init_UI fills the window from girl_ref and
 * live_program_data. It routes both confirm and close of the shared window to close_function,
 * which resumes time and may advance the assist tutorial. init_UI has to run before the window is
 * shown, because it is what sets those callbacks.
 */
using UnityEngine;
using UnityEngine.UI;

public class AbilityUpUI : CommonWindowUI 
{
    public Girl girl_ref;
    public BigCommonWnd big_common_wnd;
    public MultiLanguageUIText confirm_text;
    public MultiLanguageUIText ability_add_text;
    public Image icon;
    public LiveProgramData live_program_data;


    public override void init_UI()
    {
        // Paired with PauseTime(false) in close_function, so the office clock stays stopped until
        // the window is confirmed or closed.
        Globals.office_scene.PauseTime(true);

        // Confirm and close take the same path, so either way out of the window resumes time.
        big_common_wnd.confirm_function = () =>
        {
            close_function();  
        };
        big_common_wnd.close_function = () =>
        {
            close_function();
        };
        big_common_wnd.allow_esc_close = true;

        big_common_wnd.portrait_static.sprite = girl_ref.girl_data.portrait_static;
        icon.sprite = live_program_data.icon;

        Globals.languageTable.SetText(big_common_wnd.title, "ability_add");

        ability_add_text.text = "";

        // The trend decides the wording and the scale: talented doubles each shown gain, accept
        // shows it as stored, and any other trend shows a refusal message instead of numbers.
        if (live_program_data.trend == GirlLiveOptionData.Trend.talented)
        {
            if (live_program_data.art_base_ability_add != 0)
            {
                // Format "+#;-#;0" gives the change an explicit sign, e.g. an art_base_ability_add
                // of 3 shows as +6 here; the zero section is never reached because zero adds are
                // skipped. The full-width parentheses then show the girl's current art base value.
                ability_add_text.text += MultiLanguageTable.GetText("art_base_ability") + (live_program_data.art_base_ability_add * 2).ToString("+#;-#;0");
                ability_add_text.text += "（" + girl_ref.girl_data.attractive_ability_data.ability_base_data.art.ToString() + "）\n\n";
            }
            if (live_program_data.game_base_ability_add != 0)
            {
                ability_add_text.text += MultiLanguageTable.GetText("game_base_ability") + (live_program_data.game_base_ability_add * 2).ToString("+#;-#;0");
                ability_add_text.text += "（" + girl_ref.girl_data.attractive_ability_data.ability_base_data.game.ToString() + "）\n\n";
            }
            if (live_program_data.talk_base_ability_add != 0)
            {
                ability_add_text.text += MultiLanguageTable.GetText("talk_base_ability") + (live_program_data.talk_base_ability_add * 2).ToString("+#;-#;0");
                ability_add_text.text += "（" + girl_ref.girl_data.attractive_ability_data.ability_base_data.talk.ToString() + "）\n\n";
            }

            // Each entry ends in two newlines, so cutting the last two characters removes the
            // blank gap after the final entry.
            ability_add_text.text = ability_add_text.text.Substring(0, ability_add_text.text.Length - 2);

            Globals.languageTable.SetText(confirm_text, "very_good");
        }
        else if (live_program_data.trend == GirlLiveOptionData.Trend.accept)
        {
            if (live_program_data.art_base_ability_add != 0)
            {
                // Same layout as the talented branch but without doubling, e.g. an add of -2 shows
                // as -2.
                ability_add_text.text += MultiLanguageTable.GetText("art_base_ability") + live_program_data.art_base_ability_add.ToString("+#;-#;0");
                ability_add_text.text += "（" + girl_ref.girl_data.attractive_ability_data.ability_base_data.art.ToString() + "）\n\n";
            }
            if (live_program_data.game_base_ability_add != 0)
            {
                ability_add_text.text += MultiLanguageTable.GetText("game_base_ability") + live_program_data.game_base_ability_add.ToString("+#;-#;0");
                ability_add_text.text += "（" + girl_ref.girl_data.attractive_ability_data.ability_base_data.game.ToString() + "）\n\n";
            }
            if (live_program_data.talk_base_ability_add != 0)
            {
                ability_add_text.text += MultiLanguageTable.GetText("talk_base_ability") + live_program_data.talk_base_ability_add.ToString("+#;-#;0");
                ability_add_text.text += "（" + girl_ref.girl_data.attractive_ability_data.ability_base_data.talk.ToString() + "）\n\n";
            }

            ability_add_text.text = ability_add_text.text.Substring(0, ability_add_text.text.Length - 2);

            Globals.languageTable.SetText(confirm_text, "good");
        }
        else 
        {
            // No ability lines are built in this branch, so the trailing-newline trim is not
            // needed.
            Globals.languageTable.SetText(ability_add_text, "girl_refuse_program_so_no_add");
            Globals.languageTable.SetText(confirm_text, "so_ok");
        }
    }

    public void close_function()
    {
        Globals.office_scene.PauseTime(false);

        // Closing moves the tutorial on by one index and shows the next assist only when it is
        // waiting at this step.
        if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.train_girl_program_player_move)
        {
            Globals.self.assist_idx += 1;
            Globals.office_scene.NextAssist();
        }
    }
}
