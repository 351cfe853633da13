/*
 * One gift row in the gifts window, holding its GiftData and UI handles. InitHandles looks up its
 * child widgets by name only while icon is unset, so repeated calls do nothing after the first.
 * DevlopComplete switches the button to the "developed" text, hides the duration and disables the
 * button.
 */
using UnityEngine;
using UnityEngine.UI;

public class GiftDevelop : MonoBehaviour
{
    public MultiLanguageUIText name_text;
    public GiftData data_ref;
    public Image icon;
    public MultiLanguageUIText effect;    
    public ButtonControllChildrenGraphics btn_dev;
    public MultiLanguageUIText btn_text;
    public MultiLanguageUIText develop_last;

    public void InitHandles()
    {
        if (icon == null)
        {
            name_text = Globals.getChildGameObject<MultiLanguageUIText>(gameObject, "name");
            icon = Globals.getChildGameObject<Image>(gameObject, "icon");
            effect = Globals.getChildGameObject<MultiLanguageUIText>(gameObject, "effect");
            btn_dev = Globals.getChildGameObject<ButtonControllChildrenGraphics>(gameObject, "btn_dev");
            btn_text = Globals.getChildGameObject<MultiLanguageUIText>(gameObject, "btn_text");
            develop_last = Globals.getChildGameObject<MultiLanguageUIText>(gameObject, "develop_last");
        }
    }

    public void DevlopComplete()
    {
        Globals.languageTable.SetText(btn_text, "developed", null);
        develop_last.gameObject.SetActive(false);
        btn_dev.interactable = false;
    }
}
