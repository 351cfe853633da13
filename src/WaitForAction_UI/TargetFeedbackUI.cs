using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Window shown for a new or a completed target. Time is paused while it is open, and both close
/// and confirm resume it.
/// </summary>
public class TargetFeedbackUI : CommonWindowUI {

  /// <summary>
  /// The girl reference.
  /// </summary>
  public Girl girl_ref;

  /// <summary>
  /// The big common window.
  /// </summary>
  public BigCommonWnd big_common_wnd;

  /// <summary>
  /// The main words.
  /// </summary>
  public MultiLanguageUIText main_words;

  /// <summary>
  /// New target.
  /// font style N/A.
  /// </summary>
  public MultiLanguageUIText target_text;

  [HideInInspector]
  public bool new_target = false;

  public string target_str;

  /// <summary>
  /// Init the UI.
  /// </summary>
  public override void init_UI()
	{
    // Pause time.
    Globals.office_scene.PauseTime(true);
    // Set the BG board;
    big_common_wnd.close_function = delegate()
    {
      // Pause time.
      Globals.office_scene.PauseTime(false);
    };
    // Confirm also resumes time, so time restarts whichever way the window is dismissed.
    big_common_wnd.confirm_function = delegate()
    {
      // Pause time.
      Globals.office_scene.PauseTime(false);
    };
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.portrait_static.sprite = Resources.Load<Sprite>("UI/Secretary");
    // new_target picks both the title key and the body key; target_str is shown the same way in
    // either case.
    if(new_target)
    {
      Globals.languageTable.SetText(big_common_wnd.title, "new_target_title");
      Globals.languageTable.SetText(main_words, "new_target");
    }
    else
    {
      Globals.languageTable.SetText(big_common_wnd.title, "complete_target_title");
      Globals.languageTable.SetText(main_words, "complete_target");
    }
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "ok");
    target_text.text = target_str;
	}
}
