/*
 * In-office pause menu. Opening it pauses game time and closing it resumes play. Its buttons open
 * the audio settings, save the game, show the ending data or quit to the title screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

using System.IO.Compression;


public class MenuInOffice : Window
{
    public GameObject save_complete;
    public Button look_game_ending_data_btn;

    public override void Open()
    {
        base.Open();
        Globals.office_scene.PauseTime(true);

        if (Globals.self.has_seen_game_ending)
        {
            look_game_ending_data_btn.gameObject.SetActive(true);
        }
        else
        {
            look_game_ending_data_btn.gameObject.SetActive(false);
        }
        allow_esc_close = true;
    }
    public override void Close()
{
        base.Close();
        Globals.office_scene.PauseTime(false);
        save_complete.SetActive(false);
    }

    public void Audio()
    {
        Globals.office_scene.audio_settings.Open();
    }

    public void SaveAchives()
    {
        Globals.self.save_to_file();
        save_complete.SetActive(true);
        Globals.create_zip();
    }

    public void LookGameEndingData()
    {
        // Close runs first, so the menu unpauses and hides itself before the ending window opens.
        Close();
        Globals.office_scene.game_ending_wnd.Open();
    }

    public void ContinueGame()
    {
        Close();
    }

    public void QuitToTitle()
    {
        Globals.office_scene.ClearAllActions();
        close_others_wnds();
        allow_esc_close = false;
        // The current player is dropped here, so nothing after this point may read Globals.self.
        Globals.self = null;
        Globals.canvases_cache.Clear();
        Globals.office_scene.PauseTime(false);

        // Disabling the event system stops UI input during the fade; the Title scene loads only
        // when the fade-to-black callback runs.
        EventSystem.current.enabled = false;
        Globals.office_scene.cam_screen_effect.FadeToBlack(delegate {SceneManager.LoadScene("Title");}, false);
    }

    public void close_save_complete()
    {
        save_complete.SetActive(false);
    }
}
