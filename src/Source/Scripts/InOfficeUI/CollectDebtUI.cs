/*
 * Shows a forced debt repayment window with localized texts and the owed amount, and closes only
 * when the office scene accepts the payment.
 */
using UnityEngine;
using UnityEngine.UI;

public class CollectDebtUI : CommonWindowUI {
	public	SmallCommonWnd			small_common_wnd;
	public	MultiLanguageUIText		debt_cash;
	public	MultiLanguageUIText		main_words;
	public	MultiLanguageUIText		confirm_btn_text;
	public	Button					pay_debt_btn;

	// Use this for initialization
	public override void init_UI () {
		Globals.languageTable.SetText(small_common_wnd.title , "debt_time_limit_over");
		Globals.languageTable.SetText(small_common_wnd.assist_words , "thank-money-dad");
		Globals.languageTable.SetText(main_words , "force_debt_pay_back");
		Globals.languageTable.SetText(confirm_btn_text , "thank-money-dad");
		debt_cash.text = "￥"+Globals.self.debt_cash.ToString();

		// Esc can't dismiss this window.
		small_common_wnd.allow_esc_close = false;
	}

	public void	pay_debt(){
		// PayDebt decides success; on a false result the window stays open.
		if (Globals.office_scene.PayDebt( pay_debt_btn )) {
			small_common_wnd.Close();
		}
	}
}
