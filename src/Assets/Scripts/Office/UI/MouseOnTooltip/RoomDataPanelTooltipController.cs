/*
 * RoomDataPanelTooltipData builds two parallel columns, a localized label and a value, for each
 * room effect that is not neutral, then splits them into left_texts and right_texts.
 * RoomDataPanelSuitTooltipController builds a localized tooltip from its suit type once in Awake.
 * On pointer enter it registers its MouseOnObject globally and refreshes the tooltip; on exit it
 * clears the registration.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class RoomDataPanelTooltipData : TooltipData
{
	public RoomData room_data_ref;
	public List<string> Effects = new List<string>();
	
	public override void create_data_text()
	{
		// str1 holds labels and str2 values; each effect appends one line to both so rows stay
		// aligned.
		string str1 = string.Empty,
		str2 = string.Empty;
		
		if (room_data_ref.get_face_score_add_from_brightness() != 0.0f)
		{
			str1 += MultiLanguageTable.GetText("face_score_brought_by_brightness") + "\n";
			str2 += (room_data_ref.get_face_score_add_from_brightness()).ToString("F0") + "\n";
		}
		
		// Gated only on the recover multiplier, yet it emits two rows: decrease and recover.
		if (room_data_ref.get_room_tired_recover_effect() != 1.0f)
		{
			str1 += MultiLanguageTable.GetText("tired_decrease_brought_by_comfort") + "\n";
			// Multiplier to percent change: 1.15 gives "15.0%", 0.9 gives "-10.0%".
			str2 += (room_data_ref.get_room_tired_decrease_effect() * 100.0f - 100.0f).ToString("F1") + "%\n";
			str1 += MultiLanguageTable.GetText("tired_increase_brought_by_comfort") + "\n";
			str2 += (room_data_ref.get_room_tired_recover_effect() * 100.0f - 100.0f).ToString("F1") + "%\n";
		}
		
		if (room_data_ref.get_room_fans_increase_effect() != 1.0f)
		{
			str1 += MultiLanguageTable.GetText("fan_increase_brought_by_beauty") + "\n";
			str2 += (room_data_ref.get_room_fans_increase_effect() * 100.0f - 100.0f).ToString("F1") + "%\n";
		}
		
		if (room_data_ref.get_fitness_from_room() != 1.0f)
		{
			str1 += MultiLanguageTable.GetText("fitness_effectd_by_furniture") + "\n";
			// The three-part format forces a sign with no decimals: 1.2 gives "+20%", 0.8 gives
			// "-20%", an exact zero gives "0".
			str2 += (room_data_ref.get_fitness_from_room() * 100.0f - 100.0f).ToString("+#;-#;0") + "%\n";
		}
		
		if (room_data_ref.get_face_score_add_from_FaceScoreFurniture() != 0.0f)
		{
			str1 += MultiLanguageTable.GetText("face_score_added_by_furniture_and_suits") + "\n";
			str2 += (room_data_ref.get_face_score_add_from_FaceScoreFurniture()).ToString("+#;-#;0") + "\n";
		}
		
		// With no effects, one label appears and str2 stays empty, so right_texts holds a single
		// empty entry.
		if (str1 == string.Empty)
			str1 += MultiLanguageTable.GetText("no_effect_in_this_room");
		
		// Each trailing newline makes Split add a final empty element to both arrays.
		left_texts = Regex.Split(str1, "\n", RegexOptions.IgnoreCase);
		right_texts = Regex.Split(str2, "\n", RegexOptions.IgnoreCase);
	}
	
	public override void update_data()
	{
		base.update_data();
	}
}

public class RoomDataPanelSuitTooltipController : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	public SuitType type;
	
	[HideInInspector]
	public TooltipController controller;
	[HideInInspector]
	public MouseOnObject mouse_on_object;
	
	#region start
	void Awake()
	{
		// The localization key is the enum name plus "_suit_eff_tooltip".
		string text = type.ToString() + "_suit_eff_tooltip";
		controller = GetComponent<TooltipController>();
		mouse_on_object = GetComponent<MouseOnObject>();
		
		controller.left_str = MultiLanguageTable.GetText(text);
		
		controller.init_tool_tip();
	}
	
	public void OnPointerEnter(PointerEventData eventData)
	{
		// The global pointer is set on enter and nulled on exit, whichever object last set it.
		Globals.tooltip_mouse_on_object = mouse_on_object;
		mouse_on_object.mouseOnObject = true;
		
		controller.update_tool_tip();
	}
	
	public void OnPointerExit(PointerEventData eventData)
	{
		Globals.tooltip_mouse_on_object = null;
		mouse_on_object.mouseOnObject = false;
	}
	
	#endregion
}
