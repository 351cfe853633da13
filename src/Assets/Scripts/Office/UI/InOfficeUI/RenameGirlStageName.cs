/*
 * Edits a girl's stage name. init_UI loads the current name, pauses office time and strips the
 * window frame, and OnValidateInput filters each typed character. NameComplete rejects an empty
 * name, a banned substring when not launched via Steam, and a name held by another hired girl. On
 * success it closes, opens a thank-you window, stores the name on office_scene.choosen_girl and
 * refreshes girl_info_wnd. Closing unpauses time.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class RenameGirlStageName : CommonWindowUI
{
	public SmallCommonWnd small_common_wnd;
	public GirlInfo girl_info_wnd;
	public Girl girl_ref;
	public InputField msg;
	public MultiLanguageUIText enter_stage_name;
	
	public override void Awake()
	{
		base.Awake();
		// Set in Awake so the filter is in place before any typing.
		msg.onValidateInput = new InputField.OnValidateInput(OnValidateInput);
	}
	
	public override void init_UI()
	{
		enter_stage_name.gameObject.SetActive(true);
		msg.text = girl_ref.girl_data.stage_name;
		Globals.office_scene.PauseTime(true);
		
		small_common_wnd.allow_esc_close = true;
		small_common_wnd.panel_base.GetComponent<Image>().enabled = false;
		small_common_wnd.close_btn.gameObject.SetActive(false);
		small_common_wnd.title.gameObject.SetActive(false);
		Globals.languageTable.SetText(small_common_wnd.assist_words, "rename_stage_name_intro");
		small_common_wnd.close_function = () => { close_function(); };
	}
	
	public char OnValidateInput(string text, int charIndex, char addedChar)
	{
		// Any keystroke hides the placeholder hint.
		enter_stage_name.gameObject.SetActive(false);
		
		// Rejects _ | + space & and any character at index 7 or later; returning '\0' makes the
		// InputField drop it.
		if (addedChar != '_' && addedChar != '|' && addedChar != '+' && addedChar != ' ' && addedChar != '&' && charIndex < 7)
			return addedChar;
		else
			return '\0';
	}
	
	public void NameComplete()
	{
		if (msg.text == string.Empty)
		{
			Globals.tipDisplay.Msg("stage_name_cannot_be_null", 0.1f, msg.transform);
			return;
		}
		
		// Banned-substring check runs only when not launched through Steam.
		if (!Globals.steam_launch)
			foreach (string str in MultiLanguageTable.harmony_strings)
				if (msg.text.Contains(str))
				{
					Globals.tipDisplay.Msg("harmony_needed", 0.1f, msg.transform);
					return;
				}
		
		foreach (GirlData gd in Globals.self.girl_datas)
			if (gd.hired && msg.text == gd.stage_name && gd != girl_ref.girl_data)
			{
				Globals.tipDisplay.Msg("rename_stage_name_wrong", 0.1f, msg.transform);
				return;
			}
		
		small_common_wnd.Close();
		
		string text1 = "rename_success",
		text2 = "thank-for-hiring",
		text3 = "good",
		text4 = MultiLanguageTable.GetText("rename_success_words", new string[]{ msg.text });
		Sprite player_image1 = Resources.Load<Sprite>("UI/icon_改名"),
		player_image2 = girl_ref.girl_data.portrait_static;
		// Both dialog buttons get the same handler.
		UnityAction function1 = () =>
		{ close_stage_name_wrong_dialog_function(); },
		function2 = () =>
		{ close_stage_name_wrong_dialog_function(); };
		BigCommonWnd.open_thank_boss_UI(text1, text2, text3, text4, player_image1, player_image2, function1, function2);
		
		// The name is written to office_scene.choosen_girl's data, which is separate from
		// girl_ref.
		Globals.office_scene.choosen_girl.girl_data.stage_name = msg.text;
		girl_info_wnd.UpdateUI();
	}
	
	public void close_function()
	{
		Globals.office_scene.PauseTime(false);
	}
	
	public void close_stage_name_wrong_dialog_function()
	{
		//若该songer的艺名不能使用
		if (msg.text == string.Empty)
		{
			// Refills the field from the chosen girl's stored name and shows the hint again.
			msg.text = Globals.office_scene.choosen_girl.girl_data.stage_name;
			enter_stage_name.gameObject.SetActive(true);
		}
	}
}
