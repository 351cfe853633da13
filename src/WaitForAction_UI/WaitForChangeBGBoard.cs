using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Window for buying a background board for a girl. After payment she waits train_duration, and
/// then the board style becomes her room's current board.
/// </summary>
public class WaitForChangeBGBoard : CommonWindowUI {

  /// <summary>
  /// The girl reference.
  /// </summary>
  public Girl girl_ref;

  /// <summary>
  /// The background board.
  /// </summary>
  public BackgroundBoard background_board;

  /// <summary>
  /// The big common window.
  /// </summary>
  public BigCommonWnd big_common_wnd;

  /// <summary>
  /// The girl words.
  /// font style N/A.
  /// </summary>
  public MultiLanguageUIText girl_words;

  /// <summary>
  /// The title.
  /// </summary>
  public MultiLanguageUIText title;

  /// <summary>
  /// The name of the option.
  /// font style 4.
  /// </summary>
  public MultiLanguageUIText option_name;

  // Before training.

  /// <summary>
  /// The training text.
  /// </summary>
  public MultiLanguageUIText training_text;

  /// <summary>
  /// The desc.
  /// font style 4.
  /// </summary>
  public MultiLanguageUIText desc;

  /// <summary>
  /// The icon.
  /// </summary>
  public Image icon;

  // time related.

  /// <summary>
  /// The last time.
  /// </summary>
  public MultiLanguageUIText last_time;

  /// <summary>
  /// The time icon.
  /// </summary>
  public Image time_icon;

  /// <summary>
  /// Init the UI.
  /// </summary>
  public override void init_UI()
	{
    base.init_UI();
    Globals.languageTable.SetText(title, "change_background_board");
    Globals.languageTable.SetText(girl_words, string.Empty);
    training_text.text = string.Empty;
    option_name.gameObject.SetActive(true);
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "you_deserve_invest");
    icon.sprite = background_board.icon;
    // Text keys are built from the board style, so every style needs both a "<style>_desc" entry
    // and an entry under its own name.
    Globals.languageTable.SetText(desc, background_board.style + "_desc");
    Globals.languageTable.SetText(option_name, background_board.style.ToString());
    big_common_wnd.portrait_static.sprite = girl_ref.girl_data.portrait_static;
    last_time.gameObject.SetActive(false);
    time_icon.gameObject.SetActive(false);
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    // Listeners are cleared before one is added. Otherwise reopening the window would stack
    // confirm handlers and one click could charge several times.
    big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
    big_common_wnd.confirm_btn.onClick.AddListener(delegate ()
    {
      confirm();
    });
	}

  /// <summary>
  /// Confirm.
  /// </summary>
  public void confirm()
  {
    // Uppause time.
    Globals.office_scene.PauseTime(false);
    desc.gameObject.SetActive(false);
    // When ChangeCash returns false, the window simply closes. No wait starts and no girl data
    // changes.
    if(Globals.office_scene.ChangeCash(-background_board.price, big_common_wnd.confirm_btn, true))
    {
      wait_time_begin();
      Globals.languageTable.SetText(training_text, "wait_for_new_bg_board");
      Globals.office_scene.PlayGirlVoice(girl_ref, girl_ref.grateful_voices);
      // The countdown lives on the girl's data rather than on this window. Her wait_train_function
      // is set to run wait_over for this board.
      girl_ref.girl_data.training_last_time = girl_ref.girl_data.train_duration;
      girl_ref.girl_data.wait_train_function = delegate ()
      {
        // wait over.
        wait_over(girl_ref.girl_data);
      };
      Globals.self.add_training_girl(girl_ref.girl_data);
      last_time.gameObject.SetActive(true);
      time_icon.gameObject.SetActive(true);
      option_name.gameObject.SetActive(false);
      update_time_count_ui();
      // Confirm, Esc and close are all disabled during the wait, so the window stays open until
      // wait_over turns them back on.
      big_common_wnd.confirm_btn.gameObject.SetActive(false);
      big_common_wnd.allow_esc_close = false;
      big_common_wnd.close_btn.gameObject.SetActive(false);
    }
    else
    {
      big_common_wnd.Close();
    }
  }

  /// <summary>
  /// Fixed frame update.
  /// </summary>
  public void FixedUpdate()
  {
    // Updates only while time remains, so the last shown value stays on screen once the count
    // reaches zero.
    if(girl_ref.girl_data.training_last_time > 0f)
    {
      update_time_count_ui();
    }
  }

  /// <summary>
  /// Updates the time count user interface.
  /// </summary>
  public void update_time_count_ui()
  {
    last_time.text = Globals.GetTimeLastStr(girl_ref.girl_data.training_last_time, true);
  }

  /// <summary>
  /// The end of wait action.
  /// </summary>
  /// <param name="girl_data">Girl data.</param>
  private void wait_over(GirlData girl_data)
  {
    // Pause time.
    Globals.office_scene.PauseTime(true);
    big_common_wnd.confirm_btn.gameObject.SetActive(true);
    // The button now leads to big_common_wnd.Confirm instead of confirm(), so another click closes
    // the window rather than paying again.
    big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
    big_common_wnd.confirm_btn.onClick.AddListener(delegate ()
    {
      big_common_wnd.Confirm();
    });
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    // apply change the girl data.
    GameObject new_sf_express = GameObject.Instantiate(Globals.office_scene.sf_express_prefab);
    // The room's current board is switched before the delivery is sent. The board option's level
    // is then set to 1.
    girl_data.room_data_ref.bg_board_datas.set_current(background_board.style);
    new_sf_express.GetComponent<SfExpress>().go_to_girl(girl_data.girl_ref,
      girl_data.self_facilities.get_option_data_by_style(FacilityData.Facility.background_board));
    girl_ref.girl_data.self_facilities.get_option_data_by_style(FacilityData.Facility.background_board).level = 1;
    // Only at the buy_facility_player_move tutorial step: move the step index on, and continue the
    // tutorial when the window is closed or confirmed.
    if(Globals.self.assist_idx == PlayerInfo.AssistTutorial.buy_facility_player_move)
    {
      Globals.self.assist_idx++;
      big_common_wnd.close_function = delegate ()
      {
        Globals.office_scene.NextAssist();
      };
      big_common_wnd.confirm_function = delegate ()
      {
        Globals.office_scene.NextAssist();
      };
    }
    Globals.office_scene.train.UpdateUI();
    Globals.office_scene.girl_info.update_facility_icons();
    Globals.languageTable.SetText(training_text, "new_bg_board_arrived");
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "you_are_our_fortune");
    last_time.gameObject.SetActive(false);
    time_icon.gameObject.SetActive(false);
    option_name.gameObject.SetActive(true);
    desc.gameObject.SetActive(true);
    // Saved only after every change to girl and room data has been applied.
    Globals.self.save_to_file();
    wait_time_over();
  }
}
