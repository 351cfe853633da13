/*
 * Fills one shoe row with an icon, the localized style name, a description and a button. An option
 * whose style differs from the girl's current shoes gets a cost label and a buy handler; the
 * current option shows it is in use, with the button disabled. Buying opens the waiting window for
 * these shoes and closes the exchange window.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShoesOptionUI : MonoBehaviour {

    public GirlData girl_data_ref;
    public ExchangeShoes exchange_shoes;

    public Image icon;
    public MultiLanguageUIText option_name;

    public MultiLanguageUIText desc;

    public Button buy_btn;

    public MultiLanguageUIText btn_text;

    public ShoesData shoes_data;

    public void UpdateUI(ShoesData shoes_data ,GirlData girl_data, ExchangeShoes exchange_shoes) {
        girl_data_ref = girl_data;
        this.shoes_data = shoes_data;
        this.exchange_shoes = exchange_shoes;

        icon.sprite = shoes_data.icon;

        Globals.languageTable.SetText(option_name, shoes_data.style.ToString(), null);

        // Options are matched by style, not by object. none_shoes uses the exchange label and
        // other styles the buy-cost label, both with train_cost rounded to a whole number.
        if (girl_data.shoes_datas.get_current_option_data().style != shoes_data.style) {
            if (shoes_data.style == ShoesData.ShoesStyle.none_shoes) {
                Globals.languageTable.SetText(btn_text, "exchange", shoes_data.train_cost.ToString("F0"));
                Globals.languageTable.SetText(desc, shoes_data.style.ToString() + "_desc", null);
                // Removing old listeners first keeps repeated UpdateUI calls from stacking buy
                // handlers.
                buy_btn.onClick.RemoveAllListeners();
                buy_btn.onClick.AddListener(delegate () {
                    buy();
                });
            }
            else {
                Globals.languageTable.SetText(btn_text, "buy_cost", shoes_data.train_cost.ToString("F0"));
                Globals.languageTable.SetText(desc, shoes_data.style.ToString() + "_desc", null);
                buy_btn.onClick.RemoveAllListeners();
                buy_btn.onClick.AddListener(delegate () {
                    buy();
                });
            }
        }
        else {
            Globals.languageTable.SetText(desc, "is_using", null);
            Globals.languageTable.SetText(btn_text, "already_buy", null);
            buy_btn.interactable = false;
        }
    }

    public void buy() {
        BigCommonWnd.open_wait_for_shoes_UI(shoes_data, girl_data_ref.girl_ref);
        exchange_shoes.small_common_wnd.Close();
    }

}
