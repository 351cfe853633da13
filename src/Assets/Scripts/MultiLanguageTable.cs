/*
 * Sets up the localized string table: the constructor loads two Chinese fonts, fills the table
 * through InitTable, then ensures an Archives folder exists under the persistent data path.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

public partial class MultiLanguageTable
{
    private Font chn_simple_font;
    private Font chn_traditional_font;

    
    /// <summary>
    /// Static, so shared by every instance rather than held per table.
    /// </summary>
    public static List<string> harmony_strings = new List<string>();
    public static List<string> string_needs_harmonize = new List<string>();
    public static string harmony_string_stock = "";

    // 构造函数
    public MultiLanguageTable()
    {
        // The as cast yields null when the resource is missing or not a Font.
        chn_simple_font = Resources.Load("UI/方正像素12") as Font;
        chn_traditional_font = Resources.Load("UI/FZCuYuan-M03T") as Font;
        InitTable();
        if (!Directory.Exists(Application.persistentDataPath + "/Archives/"))
            Directory.CreateDirectory(Application.persistentDataPath + "/Archives/");
    }

    void InitTable()
    {
        // A new dictionary is made before the add_ calls fill it, so calling InitTable again drops
        // earlier entries.
        table = new Dictionary<string, string[]>();
        add_shooter_lines();
        add_fans_letter_words();
        add_fans_meeting_lines();
        add_camgirl_title_lines();
        add_ability_skilled_tooltip_lines();
        add_girl_live_lines();
        add_furniture_lines();
        add_ui_lines();
    }
}
