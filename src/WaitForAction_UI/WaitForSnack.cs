/*
 * Runs the buy-snack dialog for one girl: the player picks a quantity, pays, waits for the snack's
 * duration, and then the girl's tiredness, satisfaction, weight and waist are updated. Summation
 * caches every per-quantity total in the private *_total fields. Those cached values feed the
 * preview in RefreshDisplay, the charge in confirm and the final changes in eat_snack_over, so
 * Summation must run whenever SnackAmount changes. confirm hands the wait to the girl's training
 * timer through wait_train_function. When that timer calls eat_snack_over, the confirm button is
 * rebound to simply close the window.
 */
using System.Security.Cryptography;

using UnityEngine;
using UnityEngine.UI;


public class WaitForSnack : CommonWindowUI
{
  /// <summary>
  /// The girl reference.
  /// </summary>
  public Girl girl_ref;

  // The snack reference.
  public Snack snack;
  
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

  /// <summary>
  /// The expection desc.
  /// </summary>
  public MultiLanguageUIText expection_desc;

  // time related.

  /// <summary>
  /// The last time.
  /// </summary>
  public MultiLanguageUIText last_time;

  /// <summary>
  /// The time icon.
  /// </summary>
  public Image time_icon;

  /// Amount related.
  public Text snack_amount;

  public MultiLanguageUIText cost_expection;

  /// <summary>
  /// Number of snacks chosen. It starts at 1 and becomes 0 only in init_UI, when a single snack's
  /// waist or weight change is rejected; the decrease button never takes it below 1.
  /// </summary>
  private int SnackAmount = 1;

  /// <summary>
  /// The after finish panel.
  /// It is used when the snack is eaten.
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
  /// Hidden once the purchase starts, so the quantity and its cached totals stay fixed during the
  /// wait.
  /// </summary>
  public GameObject amount_slidebar;

  /// <summary>
  /// Totals cached by Summation for the current quantity; RefreshDisplay, confirm and
  /// eat_snack_over read them without recomputing.
  /// </summary>
  private float tired_dec_total = 0;

  private float satisfaction_inc_total = 0;

  private float weight_add_total = 0;

  private float waist_add_total = 0;

  private float price_total = 0;

  /// <summary>
  /// Init the UI.
  /// </summary>
  public override void init_UI()
  {
    base.init_UI();
    before_finish_panel.SetActive(true);
    after_finish_panel.SetActive(false);
    girl_words.gameObject.SetActive(true);
    Globals.languageTable.SetText(title, "buy_snack");
    Globals.languageTable.SetText(girl_words, "thank_for_snack");
    text.text = string.Empty;
    option_name.gameObject.SetActive(true);
    Globals.languageTable.SetText(big_common_wnd.confirm_text, "not_need_thank");
    icon.sprite = snack.icon;
    after_icon.sprite = snack.icon;
    desc.text = string.Empty;
    Globals.languageTable.SetText(option_name, snack.name);
    big_common_wnd.portrait_static.sprite = girl_ref.girl_data.portrait_static;
    last_time.gameObject.SetActive(false);
    time_icon.gameObject.SetActive(false);
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
    big_common_wnd.confirm_btn.onClick.AddListener(delegate ()
    {
      confirm();
    });
    // Previews one snack. If its waist or weight change is refused, the amount drops to 0, which
    // makes every total zero, so confirm will only close the window.
    Summation(SnackAmount);
    if(!girl_ref.girl_data.attractive_ability_data.look_data.try_change_waist(waist_add_total) ||
        !girl_ref.girl_data.attractive_ability_data.look_data.try_change_weight(weight_add_total))
    {
      SnackAmount = 0;
      Summation(SnackAmount);
      Globals.languageTable.SetText(big_common_wnd.confirm_text, "so_ok");
    }
    RefreshDisplay();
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
    cost_expection.gameObject.SetActive(false);
    // With zero snacks there is nothing to buy, so the window closes without charging.
    if (SnackAmount == 0)
    {
      big_common_wnd.Close();
    }
    else if (Globals.office_scene.ChangeCash(-price_total, big_common_wnd.confirm_btn, true))
    {
      // Experience scales linearly with the quantity, unlike weight and waist.
      Globals.office_scene.ChangeEX(BossExIncreaseDatas.eat_snack * SnackAmount,
        big_common_wnd.confirm_btn.transform.position + new Vector3(0.0f, 60f, 0.0f), true);
      wait_time_begin();
      Globals.languageTable.SetText(text, "wait_for_snack");
      Globals.office_scene.PlayGirlVoice(girl_ref, girl_ref.grateful_voices);
      // The wait uses snack.need_time whatever the quantity bought.
      girl_ref.girl_data.training_last_time = snack.need_time;
      // The girl's training timer invokes this callback when the wait ends; until then escape,
      // close and confirm are disabled below, so the window stays open through the wait.
      girl_ref.girl_data.wait_train_function = delegate ()
      {
        // wait over.
        eat_snack_over(girl_ref.girl_data);
      };
      Globals.self.add_training_girl(girl_ref.girl_data);
      last_time.gameObject.SetActive(true);
      time_icon.gameObject.SetActive(true);
      option_name.gameObject.SetActive(false);
      update_time_count_ui();
      big_common_wnd.confirm_btn.gameObject.SetActive(false);
      big_common_wnd.allow_esc_close = false;
      big_common_wnd.close_btn.gameObject.SetActive(false);
      amount_slidebar.SetActive(false);
      icon.gameObject.SetActive(false);
      expection_desc.gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// Fixed frame update.
  /// </summary>
  public void FixedUpdate()
  {
    // Refreshes the countdown only while time remains, so the last text stays once it reaches
    // zero.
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
  private void eat_snack_over(GirlData girl_data)
  {
    before_finish_panel.SetActive(false);
    after_finish_panel.SetActive(true);
    // Pause time.
    Globals.office_scene.PauseTime(true);
    big_common_wnd.confirm_btn.gameObject.SetActive(true);
    // Replaces the listener that called confirm(), so pressing the button now closes the window
    // instead of buying again.
    big_common_wnd.confirm_btn.onClick.RemoveAllListeners();
    big_common_wnd.confirm_btn.onClick.AddListener(delegate ()
    {
      big_common_wnd.Confirm();
    });
    big_common_wnd.allow_esc_close = true;
    big_common_wnd.close_btn.gameObject.SetActive(true);
    girl_words.gameObject.SetActive(true);
    // apply change the girl data.
    girl_ref.girl_data.tired -= tired_dec_total;
    // Tiredness and satisfaction are kept within 0..1; for example, tired 0.2 minus a total of 0.3
    // clamps to 0.
    girl_ref.girl_data.tired = Mathf.Clamp01(girl_ref.girl_data.tired);
    // The satisfaction gain is multiplied by the room's effect before clamping, while the text
    // below reports the unmultiplied total.
    girl_ref.girl_data.satisfaction += satisfaction_inc_total * girl_ref.girl_data.room_data_ref.get_room_satisfaction_increase_effect();
    girl_ref.girl_data.satisfaction = Mathf.Clamp01(girl_ref.girl_data.satisfaction);
    // Weight and waist are not clamped here; the limit was checked with try_change_waist and
    // try_change_weight when the quantity was chosen.
    girl_ref.girl_data.attractive_ability_data.look_data.weight += weight_add_total;
    girl_ref.girl_data.attractive_ability_data.look_data.waist += waist_add_total;
    Globals.languageTable.SetText(girl_words, "snack_over");
    // Tiredness is shown inverted as (1 - tired) in percent, so tired 0.25 displays 75.
    Globals.languageTable.SetText(after_desc, "snack_desc_in_wait_wnd",
              (tired_dec_total * 100f).ToString("F0"), ((1f - girl_data.tired) * 100f).ToString("F0"),
              (satisfaction_inc_total * 100f).ToString("F0"), (girl_data.satisfaction * 100f).ToString("F0"),
              waist_add_total.ToString("F1"), girl_data.attractive_ability_data.look_data.waist.ToString("F0"),
              weight_add_total.ToString("F1"), girl_data.attractive_ability_data.look_data.weight.ToString("F0"));

    Globals.languageTable.SetText(big_common_wnd.confirm_text, "not_need_thank");
    last_time.gameObject.SetActive(false);
    time_icon.gameObject.SetActive(false);
    option_name.gameObject.SetActive(true);
    desc.gameObject.SetActive(true);
    // Progress is saved before wait_time_over ends the wait state.
    Globals.self.save_to_file();
    wait_time_over();
  }

  /// <summary>
  /// When amount increase button clicked.
  /// </summary>
  public void AmountIncrease()
  {
    // Totals are computed for one more snack first, so the limit check sees the new weight and
    // waist; because of &&, the weight check runs only if the waist check passes.
    Summation(SnackAmount + 1);
    if(girl_ref.girl_data.attractive_ability_data.look_data.try_change_waist(waist_add_total) &&
        girl_ref.girl_data.attractive_ability_data.look_data.try_change_weight(weight_add_total))
    {
      SnackAmount++;
    }
    else
    {
      // On rejection the Steam achievement is unlocked only for Steam launches, and the totals are
      // restored for the unchanged amount.
      if(Globals.steam_launch)
      {
        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.girl_fat_limit);
      }
      Summation(SnackAmount);
    }
    RefreshDisplay();
  }

  /// <summary>
  /// When amount decrease button clicked.
  /// </summary>
  public void AmountDecrease()
  {
    // The lower bound is 1; pressing decrease at 1 shows a brief tip instead.
    if(SnackAmount > 1)
    {
      SnackAmount--;
      Summation(SnackAmount);
      RefreshDisplay();
    }
    else
    {
      Globals.tipDisplay.Msg("zero_snack", 0.25f);
    }
  }

  private void Summation(int total_input)
  {
    tired_dec_total = snack.get_tired_decrease(girl_ref.girl_data) * total_input;
    satisfaction_inc_total = snack.get_satisfaction_increase(girl_ref.girl_data) * total_input;
    // Weight and waist grow faster than the count: 2 snacks give 2^1.2 ≈ 2.30 times the single
    // amount, and 4 give about 5.28.
    weight_add_total = Mathf.Pow((float)total_input, 1.2f) * snack.weight_add;
    waist_add_total = Mathf.Pow((float)total_input, 1.2f) * snack.waist_add;
    price_total = snack.get_price() * total_input;
    // Orders of more than five snacks get 20% off, so six snacks at 10 each cost 60 * 0.8 = 48.
    if(total_input > 5)
    {
      price_total *= 0.8f;
    }
  }

  /// <summary>
  /// Writes the cached totals into the preview; tiredness and satisfaction appear as whole
  /// percentages, so 0.15 shows as 15.
  /// </summary>
  private void RefreshDisplay()
  {
    Globals.languageTable.SetText(expection_desc, "snack_desc_in_expection_wnd",
              (tired_dec_total * 100f).ToString("F0"),
              (satisfaction_inc_total * 100f).ToString("F0"),
              waist_add_total.ToString("F1"), weight_add_total.ToString("F1"));
    snack_amount.text = SnackAmount.ToString();
    Globals.languageTable.SetText(cost_expection, "fitness_cost", price_total.ToString("F0"));
  }
}
