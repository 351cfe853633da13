/*
 * Edits a live-room manager's name. init_UI binds room_mgr_data from the list item, loads its
 * name, pauses time and strips the window frame. OnValidateInput filters keystrokes. NameComplete
 * rejects empty names and, outside Steam launches, banned substrings. It then unpauses, closes,
 * writes the name to the bound data and refreshes the item. There is no uniqueness check.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class RenameLiveMgrName : CommonWindowUI
{
	public SmallCommonWnd small_common_wnd;
	public LiveRoomMgrUIItem live_room_mgr_item_ref;
	public GirlData.LiveRoomMgrData room_mgr_data;
	public InputField msg;
	public MultiLanguageUIText enter_room_mgr_name;
	
	public override void Awake()
	{
		base.Awake();
		msg.onValidateInput = new InputField.OnValidateInput(OnValidateInput);
	}
	
	public override void init_UI()
	{
		// This reference is the one NameComplete later writes to.
		room_mgr_data = live_room_mgr_item_ref.live_room_mgr_data;
		enter_room_mgr_name.gameObject.SetActive(true);
		msg.text = room_mgr_data.name;
		Globals.office_scene.PauseTime(true);
		
		small_common_wnd.allow_esc_close = true;
		small_common_wnd.panel_base.GetComponent<Image>().enabled = false;
		small_common_wnd.close_btn.gameObject.SetActive(false);
		small_common_wnd.title.gameObject.SetActive(false);
		Globals.languageTable.SetText(small_common_wnd.assist_words, "rename_room_mgr_name_intro");
		small_common_wnd.close_function = () => { close_function(); };
	}
	
	public char OnValidateInput(string text, int charIndex, char addedChar)
	{
		// Typing hides the placeholder hint.
		enter_room_mgr_name.gameObject.SetActive(false);
		
		// Same filter as the stage-name dialog, but characters from index 6 on are dropped, so
		// names are six characters at most.
		if (addedChar != '_' && addedChar != '|' && addedChar != '+' && addedChar != ' ' && addedChar != '&' && charIndex < 6)
			return addedChar;
		else
			return '\0';
	}
	
	public void NameComplete()
	{
		if (msg.text == string.Empty)
		{
			Globals.tipDisplay.Msg("mgr_name_cannot_be_null", 0.1f, msg.transform);
			return;
		}
		
		if (!Globals.steam_launch)
			foreach (string str in MultiLanguageTable.harmony_strings)
				if (msg.text.Contains(str))
				{
					Globals.tipDisplay.Msg("harmony_needed", 0.1f, msg.transform);
					return;
				}
		
		// Time is unpaused here and again by close_function when the window closes.
		Globals.office_scene.PauseTime(false);
		small_common_wnd.Close();
		room_mgr_data.name = msg.text;
		live_room_mgr_item_ref.update_ui();
	}
	
	public void close_function()
	{
		Globals.office_scene.PauseTime(false);
	}
	
	public void close_stage_name_wrong_dialog_function()
	{
		if (msg.text == string.Empty)
		{
			msg.text = Globals.office_scene.choosen_girl.girl_data.stage_name;
			enter_room_mgr_name.gameObject.SetActive(true);
		}
	}
}
