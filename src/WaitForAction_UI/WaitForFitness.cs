using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Window for a paid fitness session. After need_time it reduces the girl's waist and weight and
/// shows the result.
/// </summary>
public class WaitForFitness : CommonWindowUI {

  /// <summary>
  /// The girl reference.
  /// </summary>
  public Girl girl_ref;

  /// <summary>
  /// The fitness.
  /// </summary>
  public Fitness fitness;

  /// <summary>
  /// The big common window.
  /// </summary>
  public BigCommonWnd big_common_wnd;

  /// <summary>
  /// The before finish panel.
  /// </summary>
  public GameObject before_finish_panel;

  /// <summary>
  /// The title.
  /// </summary>
  public MultiLanguageUIText title;

  /// <summary>
  /// The girl words.
  /// font style N/A.
  /// </summary>
  public MultiLanguageUIText girl_words;

  /// <summary>
  /// The name of the option.
  /// font style 4.
  /// </summary>
  public MultiLanguageUIText option_name;

  // Before training.

  /// <summary>
  /// The text.
  /// </summary>
  public MultiLanguageUIText text;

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
  /// The after finish panel.
  /// It is used when the fitness trainning is end.
  /// </summary>
  public GameObject after_finish_panel;

  /// <summary>
  /// The after desc.
  /// </summary>
  public MultiLanguageUIText after_desc;

  /// <summary>
  /// The after icon.
  /// </summary>
  public Image after_icon;

  /// <summary>
  /// Init the UI.
  /// </summary>
  public override void init_UI()
  {
    base.init_UI();
    before_finish_panel.SetActive(true);
    after_finish_panel.SetActive(false);
    girl_words.gameObject.SetActive(true);
    Globals.languageTable.SetText(title, "fitness");
    Globals.languageTable.SetText(girl_words, "thank_for_fitness");
    text.text = string.Empty;
    option_name.gameObject.SetActive(true);
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "come_on");
    icon.sprite = fitness.icon;
    after_icon.sprite = fitness.icon;
    Globals.languageTable.SetText(desc, "fitness_" + fitness.idx + "_desc");
    Globals.languageTable.SetText(option_name, "fitness_" + fitness.idx);
    big_common_wnd.portrait_static.sprite = girl_ref.girl_data.portrait_static;
    last_time.gameObject.SetActive(false);
    time_icon.gameObject.SetActive(false);
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    // Handlers are cleared first so that repeated init_UI calls never leave more than one confirm
    // handler charging for the session.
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
    girl_words.gameObject.SetActive(false);
    desc.gameObject.SetActive(false);
    // Unlike the background board window, a false result from ChangeCash leaves this window open,
    // with the girl's words and the description hidden.
    if(Globals.office_scene.ChangeCash(-fitness.get_price(), big_common_wnd.confirm_btn, true))
    {
      // The EX popup is placed 60 units above the confirm button.
      Globals.office_scene.ChangeEX(BossExIncreaseDatas.do_fitness,
        big_common_wnd.confirm_btn.transform.position +
        new Vector3(0.0f, 60f, 0.0f), true);
      wait_time_begin();
      Globals.languageTable.SetText(text, "wait_for_fitness");
      Globals.office_scene.PlayGirlVoice(girl_ref, girl_ref.grateful_voices);
      // Wait length comes from the fitness option itself and is counted down on the girl's data.
      girl_ref.girl_data.training_last_time = fitness.need_time;
      girl_ref.girl_data.wait_train_function = delegate ()
      {
        // wait over.
        fitness_over(girl_ref.girl_data);
      };
      Globals.self.add_training_girl(girl_ref.girl_data);
      last_time.gameObject.SetActive(true);
      time_icon.gameObject.SetActive(true);
      option_name.gameObject.SetActive(false);
      update_time_count_ui();
      big_common_wnd.confirm_btn.gameObject.SetActive(false);
      big_common_wnd.allow_esc_close = false;
      big_common_wnd.close_btn.gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// Fixed frame update.
  /// </summary>
  public void FixedUpdate()
  {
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
  /// Fitness over.
  /// The end of wait action.
  /// </summary>
  /// <param name="girl_data">Girl data.</param>
  private void fitness_over(GirlData girl_data)
  {
    // These totals are added before the look data changes. The decrease getters take girl_data, so
    // moving this below the subtraction could change the recorded amounts.
    GameEndingData.total_girl_fitness_times++;
    GameEndingData.total_girl_fitness_waist_decrease += fitness.get_waist_decrease(girl_data);
    GameEndingData.total_girl_fitness_weight_decrease += fitness.get_weight_decrease(girl_data);

    // The before panel is swapped for the result panel, which reuses the fitness icon set in
    // init_UI.
    before_finish_panel.SetActive(false);
    after_finish_panel.SetActive(true);
    // Pause time.
    Globals.office_scene.PauseTime(true);
    big_common_wnd.confirm_btn.gameObject.SetActive(true);
    big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
    big_common_wnd.confirm_btn.onClick.AddListener(delegate ()
    {
      big_common_wnd.Confirm();
    });
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    girl_words.gameObject.SetActive(true);
    // apply change the girl data.
    girl_data.attractive_ability_data.look_data.waist -= fitness.get_waist_decrease(girl_data);
    girl_data.attractive_ability_data.look_data.weight -= fitness.get_weight_decrease(girl_data);
    Globals.languageTable.SetText(girl_words, "fitness_over");
    after_desc.text = MultiLanguageTable.GetText("fitness_result",
                      fitness.get_waist_decrease(girl_data).ToString("F1"),
                      girl_data.attractive_ability_data.look_data.waist.ToString("F1"),
                      fitness.get_weight_decrease(girl_data).ToString("F1"),
                      girl_data.attractive_ability_data.look_data.weight.ToString("F1"));
    // The room fitness factor is shown as a signed percentage. For example 1.15 gives "+15", 0.9
    // gives "-10" and 1.0 gives "0".
    after_desc.text += "\n\n" + MultiLanguageTable.GetText("fitness_increase_by_furnitures",
                                (girl_data.room_data_ref.get_fitness_from_room() * 100f - 100f).ToString("+#;-#;0"));
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "hard_work");
    last_time.gameObject.SetActive(false);
    time_icon.gameObject.SetActive(false);
    option_name.gameObject.SetActive(true);
    desc.gameObject.SetActive(true);
    Globals.self.save_to_file();
    // Saved before the wait is ended, with the changed look data and ending totals included.
    wait_time_over();
  }
}
