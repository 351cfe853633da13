using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Window that waits before refreshing the platform offers and then shows the new list.
/// </summary>
public class WaitRefreshPlatformUI : CommonWindowUI {

  /// <summary>
  /// The wait action.
  /// </summary>
  private SleepFor wait_action;

  /// <summary>
  /// The big common window.
  /// </summary>
  public BigCommonWnd big_common_wnd;

  /// <summary>
  /// The platform user interface panel.
  /// </summary>
  public PlatformsUIPanel platform_ui_panel;

  /// <summary>
  /// The main words.
  /// </summary>
  public MultiLanguageUIText main_words;

  // time related.

  /// <summary>
  /// The refresh time icon.
  /// </summary>
  public Image refresh_time_icon;

  /// <summary>
  /// The refresh last time.
  /// </summary>
  public MultiLanguageUIText refresh_last_time;

  /// <summary>
  /// The confirm button.
  /// </summary>
  public Button confirm_btn;

  /// <summary>
  /// Init the UI.
  /// </summary>
  public override void init_UI()
  {
    base.init_UI();
    Globals.office_scene.PauseTime(false);
    big_common_wnd.portrait_static.sprite = Resources.Load<Sprite>("UI/Secretary");
    // The wait is three game hours in real seconds. For example, a rate of 60 gives 10800 / 60 =
    // 180 seconds.
    Sequence new_action = SleepThenCallFunction(3600f * 3f / Globals.game_reality_time_rate,
      delegate ()
      {
        refresh();
      });
    // Only a SleepFor gives a countdown; any other action leaves this null.
    wait_action = new_action.actions[0] as SleepFor;
    // Hide the confirm_btn.
    confirm_btn.gameObject.SetActive(false);
    Globals.languageTable.SetText(big_common_wnd.title, "look_for_platform_title");
    big_common_wnd.allow_esc_close = false;
    big_common_wnd.close_btn.gameObject.SetActive(false);
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "ok");
    Globals.languageTable.SetText(main_words, "look_for_platform");
    refresh_time_icon.gameObject.SetActive(true);
    refresh_last_time.gameObject.SetActive(true);
    wait_time_begin();
  }

  /// <summary>
  /// Fixed frame update.
  /// </summary>
  public override void FixedFrameFunc()
  {
    base.FixedFrameFunc();
    if (wait_action != null)
    {
      if (wait_action.get_time_last() > 0f)
      {
        // The fill runs from 1 down to 0 as the refresh wait elapses.
        refresh_time_icon.fillAmount = wait_action.get_time_last() / wait_action._duration;
        refresh_last_time.text = Globals.GetTimeLastStr(wait_action.get_time_last(), true);
      }
      else
      {
        // Stop the wait.
        wait_action = null;
      }
    }
  }

  /// <summary>
  /// Refresh.
  /// End of the wait action.
  /// </summary>
  private void refresh()
  {
    // Pause time.
    Globals.office_scene.PauseTime(true);
    Globals.languageTable.SetText(main_words, "new_platforms");
    refresh_time_icon.gameObject.SetActive(false);
    refresh_last_time.gameObject.SetActive(false);
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    confirm_btn.gameObject.SetActive(true);
    // Three platforms are offered when none is signed or the player's level exceeds the signed
    // platform's level, otherwise two. The null test comes first so the level is never read from a
    // missing platform.
    if (Globals.self.platform_signed == null ||
        Globals.self.platform_level > Globals.self.platform_signed.platform_level_data_ref.level)
    {
      Globals.self.update_three_platforms(Globals.self.platform_level);
    }
    else
    {
      Globals.self.update_two_platforms(Globals.self.platform_level);
    }
    platform_ui_panel.UpdateUI();
    wait_time_over();
  }
}
