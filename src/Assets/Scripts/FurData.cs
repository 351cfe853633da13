/*
 * Holds one furniture item's stats, price, stock flag, classification, placement and rotation, and
 * builds its localized effect, name and description text through MultiLanguageTable lookups.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using UnityEngine;


//存檔時包含的資訊
public class FurData
{
    public string desc;
    public int BrightnessEffect;
    public int BeautyEffect;
    public int ComfortEffect;
    public int FitEffect;
    public int FaceScoreEffect;
    public int Price;
    public bool inStock;
    public FurnitureType type;
    public FurnitureSubType sub_type;
    [HideInInspector]
    public BackgroundBoard.BackgroundBoardStyle bg_board_style;
    public int unlock_level;
    public Vector3 StartPoint;
    public Vector3 pos;
    public int rotate_state;

    /// <summary>
    /// Only sub_type is set here; every other field keeps its type's default value until the caller
    /// fills it in.
    /// </summary>
    public FurData(FurnitureSubType t)
    {
        sub_type = t;
    }
    /// <summary>
    /// Adds one localized line, each ending in a newline, for every non-zero effect in the order
    /// brightness, beauty, comfort, face score, fit; negative values are listed too, and with all
    /// five at zero the result is empty.
    /// </summary>
    public string provide_effect_string()
    {
        string effect = string.Empty;
        if (BrightnessEffect != 0)
        {
            effect += MultiLanguageTable.GetText("BrightnessEff", BrightnessEffect.ToString()) + "\n";
        }
        if (BeautyEffect != 0)
        {
            effect += MultiLanguageTable.GetText("BeautyEff", BeautyEffect.ToString()) + "\n";
        }
        if (ComfortEffect != 0)
        {
            effect += MultiLanguageTable.GetText("ComfortEff", ComfortEffect.ToString()) + "\n";
        }
        if (FaceScoreEffect != 0)
        {
            effect += MultiLanguageTable.GetText("FaceScoreEff", FaceScoreEffect.ToString()) + "\n";
        }
        if (FitEffect != 0)
        {
            effect += MultiLanguageTable.GetText("FitEff", FitEffect.ToString()) + "\n";
        }
        return effect;
    }
    public string provide_name_string()
    {
        string effect = string.Empty;
        // The lookup key is the sub-type's enum name, and provide_desc_string uses that name with
        // "_desc" appended.
        effect = effect + MultiLanguageTable.GetText(sub_type.ToString());
        return effect;
    }
    public string provide_desc_string()
    {
        string effect = string.Empty;
        effect = effect + MultiLanguageTable.GetText(sub_type.ToString() + "_desc");
        return effect;
    }
}
