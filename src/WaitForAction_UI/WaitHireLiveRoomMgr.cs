using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Window that hires a live room manager after a fixed wait and then shows his name.
/// </summary>
public class WaitHireLiveRoomMgr : CommonWindowUI {

  /// <summary>
  /// The wait action.
  /// </summary>
  private SleepFor wait_action;

  /// <summary>
  /// The big common window.
  /// </summary>
  public BigCommonWnd big_common_wnd;

  /// <summary>
  /// The live room mgr window.
  /// </summary>
  public LiveRoomMgrWnd live_room_mgr_wnd;

  /// <summary>
  /// The room mgr item.
  /// </summary>
  public LiveRoomMgrUIItem room_mgr_item;

  /// <summary>
  /// The main words.
  /// </summary>
  public MultiLanguageUIText main_words;

  // time related.

  /// <summary>
  /// The wait time icon.
  /// </summary>
  public Image wait_time_icon;

  /// <summary>
  /// The wait last time.
  /// </summary>
  public MultiLanguageUIText wait_last_time;

  /// <summary>
  /// The live room mgr call himself.
  /// </summary>
  public MultiLanguageUIText live_room_mgr_call_himself;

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
    // Time is resumed so the sleep can run; hired pauses it again.
    Globals.office_scene.PauseTime(false);
    big_common_wnd.need_change_BG_render_mode = false;
    big_common_wnd.portrait_static.sprite = Resources.Load<Sprite>("UI/Secretary");
    // The wait is two game hours converted to real seconds. For example, a rate of 60 gives 7200 /
    // 60 = 120 seconds.
    Sequence new_action = SleepThenCallFunction(3600f * 2.0f / Globals.game_reality_time_rate,
      delegate ()
      {
        hired();
      });
    // The first action of the sequence is kept to read the time left. If it is not a SleepFor, the
    // value is null and no countdown is drawn.
    wait_action = new_action.actions[0] as SleepFor;
    // Hide the confirm_btn.
    confirm_btn.gameObject.SetActive(false);
    Globals.languageTable.SetText(big_common_wnd.title, "live_room_mgr_btn_label");
    big_common_wnd.allow_esc_close = false;
    big_common_wnd.close_btn.gameObject.SetActive(false);
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "ok");
    Globals.languageTable.SetText(main_words, "hiring_new_live_room_mgr");
    wait_time_icon.gameObject.SetActive(true);
    wait_last_time.gameObject.SetActive(true);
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
        // The fill runs from 1 down to 0 as the wait elapses.
        wait_time_icon.fillAmount = wait_action.get_time_last() / wait_action._duration;
        wait_last_time.text = Globals.GetTimeLastStr(wait_action.get_time_last(), true);
      }
      else
      {
        // Stop the wait.
        wait_action = null;
      }
    }
  }

  /// <summary>
  /// End of the wait action.
  /// Hired a new live room manager.
  /// </summary>
  private void hired()
  {
    // Pause time.
    Globals.office_scene.PauseTime(true);
    Globals.office_scene.ChangeEX(BossExIncreaseDatas.hire_room_mgr,
      confirm_btn.transform.position + new Vector3(0.0f, 60f, 0.0f), true);
    // _hired returns the name that the new manager introduces himself with.
    string room_mgr_name = room_mgr_item._hired();
    main_words.text = MultiLanguageTable.GetText("hired_new_live_room_mgr") + "\n\n" +
                      MultiLanguageTable.GetText("live_room_mgr_call_himself", room_mgr_name);
    wait_time_icon.gameObject.SetActive(false);
    wait_last_time.gameObject.SetActive(false);
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    confirm_btn.gameObject.SetActive(true);
    wait_time_over();
  }
}
