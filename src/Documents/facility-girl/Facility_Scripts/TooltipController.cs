/*
 * Fills a Tooltip's left and right columns from a TooltipData chosen by pop_data_type.
 * update_tool_tip runs the steps in a fixed order. init_tool_tip picks or builds the data,
 * update_data and create_data_text fill its left_texts and right_texts, and change_text copies
 * them into the Tooltip with red marking. FixedUpdate repeats all of this each physics step while
 * need_update is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;




public class TooltipController : MonoBehaviour
{
    public Tooltip tool_tip;
    public TooltipData pop_texts_data;
    public PopDataType pop_data_type;

    public bool need_update;

    /// <summary>
    /// These strings are read only for the Str type, where init_tool_tip wraps them in a new
    /// TooltipData. RoomDataPanel.refresh_tooltips writes them.
    /// </summary>
    public string left_str;
    public string right_str;

    public void FixedUpdate()
    {
        if (need_update)
        {
            update_tool_tip();
        }
    }

    public void change_text()
    {
        tool_tip.leftSideText.Clear();
        tool_tip.rightSideText.Clear();
        //先找特殊的行记录下来
        List<int> record_int = new List<int>();
        // Line numbers start at 1 and are shared by both columns.
        int temp1 = 1;
        foreach (string s in pop_texts_data.left_texts)
        {
            // A left line that holds the <红> marker is shown in red without the marker, and its
            // number is recorded.
            if (s.Contains("<红>"))
            {
                record_int.Add(temp1);
                string temp_s = string.Empty;
                temp_s = s.Replace("<红>", string.Empty);
                tool_tip.leftSideText.Add(new TooltipProperties(temp_s, tool_tip.font, tool_tip.fontStyle, Color.red));
            }
            else
            {
                tool_tip.leftSideText.Add(new TooltipProperties(s, tool_tip.font, tool_tip.fontStyle, tool_tip.color));
            }
            temp1++;
        }
        //再遍历右侧字段，与记录下的特殊行对应的也标红
        int temp2 = 1;
        foreach (string s in pop_texts_data.right_texts)
        {
            if (record_int.Contains(temp2))
            {
                tool_tip.rightSideText.Add(new TooltipRightSideProperties(s, tool_tip.font, tool_tip.fontStyle, Color.red, temp2));
            }
            else
            {
                tool_tip.rightSideText.Add(new TooltipRightSideProperties(s, tool_tip.font, tool_tip.fontStyle, tool_tip.color, temp2));
            }
            temp2++;
        }
    }

    public void init_tool_tip()
    {
        GirlData temp_data = null;
        // Every type except Str takes girl data from the chosen girl. If no girl is chosen, it
        // stays null.
        if(pop_data_type!= PopDataType.Str && Globals.office_scene.choosen_girl != null)
        {
            temp_data = Globals.office_scene.choosen_girl.girl_data;
        }
        switch (pop_data_type)
        {
            case PopDataType.Str:
                pop_texts_data = new TooltipData(left_str, right_str);
                break;
            case PopDataType.Traffic:
                pop_texts_data = temp_data.traffic_data;
                break;
            case PopDataType.Fans:
                pop_texts_data = temp_data.fans_data;
                break;
            case PopDataType.Live:
                pop_texts_data = temp_data.live_data;
                break;
            case PopDataType.AttractiveAbility:
                pop_texts_data = temp_data.attractive_ability_data;
                break;
            case PopDataType.BadNews:
                pop_texts_data = temp_data.bad_public_opinion_data;
                break;
            case PopDataType.Facilities:
                pop_texts_data = temp_data.facilities_tooltip_data;
                break;
            case PopDataType.Target:
                pop_texts_data = Globals.office_scene.targets_tooltip_data;
                break;
            case PopDataType.Platform_need:
                pop_texts_data = Globals.office_scene.platforms_ui_panel.choosen_platform.pop_texts_data;
                break;
            case PopDataType.Platform_need_in_arrange:
                pop_texts_data = Globals.office_scene.arrange_live_program_wnd.pop_texts_data;
                break;
            case PopDataType.Furniture:
                // Furniture data comes from a FurnitureItemOnUI on this same object.
                FurnitureItemOnUI f = this.gameObject.GetComponent<FurnitureItemOnUI>();
                pop_texts_data = f.fur_pop_text_data;
                break;
        }
        // RoomData, like any type without a case, keeps the previous pop_texts_data. girl_data_ref
        // is then set on it in every case, null for Str.
        pop_texts_data.girl_data_ref = temp_data;
    }

    public void update_tool_tip()
    {
        // The data is chosen again on each update, so a change of chosen girl or new left_str and
        // right_str values are picked up.
        init_tool_tip();
        pop_texts_data.update_data();
        pop_texts_data.create_data_text();
        change_text();
        
    }
    
    public enum PopDataType
    {
        Str,
        Traffic,
        Fans,
        Live,
        AttractiveAbility,
        BadNews,
        Facilities,
        Target,
        Platform_need,
        Platform_need_in_arrange,
        Furniture,
        RoomData,
    }
}
