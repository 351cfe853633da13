/*
 * Runs a two-stage not-enough-money dialog. init_UI shows the cash gap, pauses office time, blocks
 * Esc and hides refuse, and wires confirm to what_do_i_do_btn. That handler rewrites the texts for
 * difficulty and remaining investments, rewires confirm to Confirm and shows refuse. Confirm
 * grants debt_cash, may register a clear-debt target and adjusts the cash-increase tallies. It
 * then closes, and the close hook refreshes the finance note and unpauses.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ReceiveDebtUI : CommonWindowUI
{
	public SmallCommonWnd small_common_wnd;
	public MultiLanguageUIText title;
	public MultiLanguageUIText main_words;
	public MultiLanguageUIText debt;
	public Button confirm_btn;
	public Button refuse_btn;
	public MultiLanguageUIText refuse_btn_text;
	public MultiLanguageUIText confirm_btn_text;
	public int cash_gap;
	public int cash_delta;
	private int no_money_count = 0;
	private int debt_cash = 0;
	
	public override void init_UI()
	{
		Globals.languageTable.SetText(title, "not_enough_money");
		Globals.languageTable.SetText(main_words, "not_enough_money_desc");
		Globals.languageTable.SetText(debt, "cash_gap", new string[]{ cash_gap.ToString() });
		Globals.languageTable.SetText(confirm_btn_text, "what_do_i_do");
		
		// Fixed once per opening, e.g. receive_debt_cash 1000 at platform_level 3 gives 3000.
		debt_cash = Globals.receive_debt_cash * Globals.self.platform_level;
		
		// Clearing first stops reopened dialogs from stacking handlers.
		confirm_btn.onClick.RemoveAllListeners();
		confirm_btn.onClick.AddListener(() => { what_do_i_do_btn(); } );
		
		small_common_wnd.allow_esc_close = false;
		refuse_btn.gameObject.SetActive(false);
		Globals.office_scene.PauseTime(true);
		
		small_common_wnd.assist.SetActive(false);
		small_common_wnd.close_function = () => { close_function(); };
	}
	
	public void close_function()
	{
		Globals.office_scene.finance_note.UpdateUI();
		Globals.office_scene.PauseTime(false);
	}
	
	public void what_do_i_do_btn()
	{
		main_words.alignment = TextAnchor.UpperLeft;
		// Easy with investments left uses investment wording and the remaining count. Easy with
		// exactly zero uses the over-cost warning. Any other case uses the plain debt warning.
		if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy && Globals.self.investment_rest_times > 0)
		{
			main_words.alignment = TextAnchor.UpperCenter;
			Globals.languageTable.SetText(title, "investment");
			Globals.languageTable.SetText(main_words, "debt_warning_easy_mode", new string[] { (Globals.self.investment_rest_times).ToString()});
			Globals.languageTable.SetText(debt, "receive_investment", new string[] { debt_cash.ToString() });
		}
		else
		if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy && Globals.self.investment_rest_times == 0)
		{
			Globals.languageTable.SetText(title, "debt");
			Globals.languageTable.SetText(main_words, "debt_warning_overcost_too_many_times");
			Globals.languageTable.SetText(debt, "receive_debt", new string[] { debt_cash.ToString() });
		}
		else
		{
			Globals.languageTable.SetText(title, "debt");
			Globals.languageTable.SetText(main_words, "debt_warning");
			Globals.languageTable.SetText(debt, "receive_debt", new string[] { debt_cash.ToString() });
		}
		Globals.languageTable.SetText(confirm_btn_text, "thanks_dad");
		Globals.languageTable.SetText(refuse_btn_text, "refuse_dad");
	
		confirm_btn.onClick.RemoveAllListeners();
		confirm_btn.onClick.AddListener(() => { Confirm(); } );
		
		refuse_btn.gameObject.SetActive(true);
		// The label was just reset by SetText, so the suffix is appended once per call when at
		// least one counted refusal exists.
		if (no_money_count >= 1)
			refuse_btn_text.text += MultiLanguageTable.GetText("cant_refuse");
	}
	
	void Confirm()
	{
		// Easy mode with a non-negative count uses up an investment. Only the step from 0 to -1
		// records the debt and the clear_debt target. E.g. 2 becomes 1 with no target.
		if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy && Globals.self.investment_rest_times >= 0)
		{
			Globals.self.investment_rest_times--;
			if (Globals.self.investment_rest_times == (0 - 1))
			{
				Globals.self.debt_cash = debt_cash;
				Globals.self.targets.Add("clear_debt");
				Globals.office_scene.UpdateTargetUI(true);
				BigCommonWnd.open_new_target_UI(MultiLanguageTable.GetText("clear_debt"));
			}
		}
		else
		{
			Globals.self.debt_cash = debt_cash;
			Globals.self.targets.Add("clear_debt");
			Globals.office_scene.UpdateTargetUI(true);
			BigCommonWnd.open_new_target_UI(MultiLanguageTable.GetText("clear_debt"));
		}
		
		Globals.office_scene.ChangeCash(debt_cash, confirm_btn);
		
		// If this month's increase equals the recorded monthly maximum, the maximum is lowered by
		// the same amount.
		if (Globals.self.cash_increase_during_month_max == Globals.self.cash_increase_during_month)
			Globals.self.cash_increase_during_month_max -= debt_cash;
		// The amount is taken off the quarterly and monthly increase tallies after it is added to
		// cash.
		Globals.self.cash_increase_during_quarter -= debt_cash;
		Globals.self.cash_increase_during_month -= debt_cash;
		
		small_common_wnd.Close();
		// Accepting resets the refusal count used for the cant_refuse suffix.
		no_money_count = 0;
		
		if (Globals.steam_launch)
			Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.first_debt);
		
		GameEndingData.receive_debt_times++;
		CountlyMethods.RecordEvent("receive_debt", new Dictionary<string, object>()
		                                 {
		                                 	{ "times", GameEndingData.receive_debt_times },
		                                 	{ "debt_cash", debt_cash }
		                                 }
		                                );
	}
	
	public void Refuse()
	{
		// A refusal only counts while the finance note or punish window is open.
		if (Globals.office_scene.finance_note.IsOpen() || Globals.office_scene.punish.IsOpen())
			no_money_count++;
		small_common_wnd.Close();
	}
}
