/*
 * Builds the furniture tooltip's text columns: a localized title and underline, the subtype
 * description, and then the Effects lines. The effect lines are padded to at least three so the
 * tooltip keeps its height.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class FurnitureTooltipData : TooltipData
{
    public FurnitureSubType sub_type;
    public FurnitureItemOnUI fur_item_ref;

    public List<string> Effects = new List<string>();
    public override void create_data_text()
    {
        string one_left_text = string.Empty;
        //一级标题添加
        one_left_text += MultiLanguageTable.GetText(sub_type.ToString()) + "\n";
        one_left_text += "_________________" + "\n";
        //家具的基础描述
        one_left_text += Globals.make_str_by_insert_line_break(MultiLanguageTable.GetText(sub_type.ToString() + "_desc"), 10) + "\n";
        //词条描述
        foreach (string s in Effects)
        {
            one_left_text += s + "\n";
        }
        //如果词条少于3条要补空行保位置
        if (Effects.Count < 3)
        {
            // With one effect, two blank lines are added; with three or more effects, none are
            // added.
            int temp = 3 - Effects.Count;
            for (int i = 0; i < temp; i++)
            {
                one_left_text += " " + "\n";
            }
        }
        // The text ends in a newline, so the split leaves an empty last entry.
        left_texts = Regex.Split(one_left_text, "\n", RegexOptions.IgnoreCase);
        right_texts = new string[] { "     " };
    }
    public override void update_data()
    {
        base.update_data();
    }


}
