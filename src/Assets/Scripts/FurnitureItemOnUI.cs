/*
 * Drives one button in a furniture picker list. Each button builds a fresh FurData for its
 * sub-type, fills its labels, and is shown as unlocked or locked by comparing the item's unlock
 * level with the player's office level. Unlocked items also build tooltip text and react to hover
 * by publishing their MouseOnObject through Globals before asking the TooltipController to
 * refresh. The IComparable implementation lets the list be sorted by the edit window's current
 * sort rule. init_item must run before sorting or hovering, since those paths read fur_data, and
 * sorting also reads edit_window.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FurnitureItemOnUI : MonoBehaviour
, IPointerEnterHandler
, IPointerExitHandler
, IComparable<FurnitureItemOnUI>
{
    public FurnitureSubType subtype;

    //若要可以比較就得開(應該可以這樣)
    [HideInInspector]
    public FurEditWindow edit_window;
    public Image locked_icon;
    public Text locked_subtype;
    public Text unlock_level;
    public Image furniture_unlocked_layout;
    [HideInInspector]
    public Image furniture_icon;
    public Text subtype_text_in_button;
    public Text price_in_button;
    public Text present_stock_in_button;

    /// <summary>
    /// Rebuilt by every init_item call; unlock_check treats a null value as locked.
    /// </summary>
    public FurData fur_data;
    /// <summary>
    /// Receives the effect lines from init_tooltip_data and keeps a back-reference to this item.
    /// </summary>
    public FurnitureTooltipData fur_pop_text_data;
    [HideInInspector]
    public EventTrigger trigger;

    public TooltipController controller;
    [HideInInspector]
    public Tooltip tooltip;
    [HideInInspector]
    public MouseOnObject mouse_on_object;


    /// <summary>
    /// Caches the MouseOnObject on the same GameObject, which both pointer handlers set and clear.
    /// </summary>
    void Awake()
    {
        mouse_on_object = GetComponent<MouseOnObject>();
    }
    /// <summary>
    /// Order matters here: fur_data has to exist before the labels, stock text, unlock check and
    /// tooltip data are built from it.
    /// </summary>
    public void init_item()
    {
        if (edit_window == null)
        {
            edit_window = Globals.office_scene.edit_window;
        }

        fur_pop_text_data = new FurnitureTooltipData();
        fur_pop_text_data.fur_item_ref = this;


        // Builds a fresh FurData for this button's sub-type, so price, effects and unlock level
        // come from RoomData rather than from anything stored on the button.
        fur_data = RoomData.create_new_furniture(
                subtype,
                0,
                Vector3.zero,
                Vector3.zero,
                false
                );
        // The icon is looked up only once, as the Image on the first child of the unlocked layout,
        // and its sprite is chosen by sub-type.
        if (furniture_icon == null)
        {
            furniture_icon = furniture_unlocked_layout.gameObject.transform.GetChild(0).GetComponent<Image>();
            furniture_icon.sprite = Globals.get_furniture_icon_by_subtype(fur_data.sub_type);
            furniture_icon.gameObject.SetActive(true);
        }
        Globals.languageTable.SetText(subtype_text_in_button, fur_data.sub_type.ToString());
        Globals.languageTable.SetText(locked_subtype, fur_data.sub_type.ToString());
        Globals.languageTable.SetText(price_in_button, "Price", fur_data.Price.ToString());
        // The shown level is one higher than the stored one, so an item with unlock_level 0
        // displays as level 1.
        Globals.languageTable.SetText(unlock_level, "unlock_level", (fur_data.unlock_level + 1).ToString());

        update_stock_desc();

        // Locked items get a non-interactable button, a hidden icon layout and the lock icon, and
        // they skip tooltip setup.
        if (unlock_check())
        {
            gameObject.GetComponent<Button>().interactable = true;
            furniture_unlocked_layout.gameObject.SetActive(true);
            locked_icon.gameObject.SetActive(false);
            init_tooltip_data();
        }
        else
        {
            gameObject.GetComponent<Button>().interactable = false;
            furniture_unlocked_layout.gameObject.SetActive(false);
            locked_icon.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Switches every persistent listener on every EventTrigger entry between RuntimeOnly (enabled)
    /// and Off (disabled).
    /// </summary>
    void set_evt_trigger_state(bool unlocked)
    {
        if (unlocked)
        {
            foreach (var entry in trigger.triggers)
            {
                UnityEngine.EventSystems.EventTrigger.TriggerEvent t = entry.callback;
                for (int i = 0; i < t.GetPersistentEventCount(); ++i)
                {
                    t.SetPersistentListenerState(i, UnityEngine.Events.UnityEventCallState.RuntimeOnly);
                }
            }
        }
        else
        {
            foreach (var entry in trigger.triggers)
            {
                UnityEngine.EventSystems.EventTrigger.TriggerEvent t = entry.callback;
                for (int i = 0; i < t.GetPersistentEventCount(); ++i)
                {
                    t.SetPersistentListenerState(i, UnityEngine.Events.UnityEventCallState.Off);
                }
            }
        }
    }

    /// <summary>
    /// An item counts as unlocked when its unlock level does not exceed the office level; with
    /// office_level 3, unlock_level 3 passes and 4 fails.
    /// </summary>
    public bool unlock_check()
    {
        // A missing fur_data logs this GameObject's name and counts as locked, so hover and
        // tooltip handling stay inactive.
        if (fur_data == null)
        {
            Debug.LogError(gameObject.name);
            return false;
        }
        else if (fur_data.unlock_level > Globals.self.office_level)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Puts the count returned by Globals.self into the "PresentStock" label.
    /// </summary>
    public void update_stock_desc()
    {
        int qty;
        qty = Globals.self.refresh_furniture_in_stock_count(fur_data.sub_type);
        Globals.languageTable.SetText(present_stock_in_button, "PresentStock", qty.ToString());
    }
    /// <summary>
    /// Adds one localized line per non-zero effect, using the same keys and order as
    /// FurData.provide_effect_string, then lets the tooltip data assemble its text.
    /// </summary>
    public void init_tooltip_data()
    {
        fur_pop_text_data.sub_type = fur_data.sub_type;
        if (fur_data.BrightnessEffect != 0)
        {
            string effect_desc;
            effect_desc = MultiLanguageTable.GetText("BrightnessEff", fur_data.BrightnessEffect.ToString());
            fur_pop_text_data.Effects.Add(effect_desc);
        }
        if (fur_data.BeautyEffect != 0)
        {
            string effect_desc;
            effect_desc = MultiLanguageTable.GetText("BeautyEff", fur_data.BeautyEffect.ToString());
            fur_pop_text_data.Effects.Add(effect_desc);
        }
        if (fur_data.ComfortEffect != 0)
        {
            string effect_desc;
            effect_desc = MultiLanguageTable.GetText("ComfortEff", fur_data.ComfortEffect.ToString());
            fur_pop_text_data.Effects.Add(effect_desc);
        }
        if (fur_data.FaceScoreEffect != 0)
        {
            string effect_desc;
            effect_desc = MultiLanguageTable.GetText("FaceScoreEff", fur_data.FaceScoreEffect.ToString());
            fur_pop_text_data.Effects.Add(effect_desc);
        }
        if (fur_data.FitEffect != 0)
        {
            string effect_desc;
            effect_desc = MultiLanguageTable.GetText("FitEff", fur_data.FitEffect.ToString());
            fur_pop_text_data.Effects.Add(effect_desc);
        }
        fur_pop_text_data.create_data_text();
    }
    #region IPointerHandle
    /// <summary>
    /// Hover only reacts when the item is unlocked; the tooltip reads the object published in
    /// Globals, so it is assigned before update_tool_tip runs.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (unlock_check())
        {
            Globals.tooltip_mouse_on_object = mouse_on_object;
            mouse_on_object.mouseOnObject = true;
            controller.update_tool_tip();
        }
    }
    /// <summary>
    /// Clears the shared tooltip target only for unlocked items, matching OnPointerEnter, which
    /// sets it only for them.
    /// </summary>
    public void OnPointerExit(PointerEventData eventData)
    {
        if (unlock_check())
        {
            Globals.tooltip_mouse_on_object = null;
            mouse_on_object.mouseOnObject = false;
        }
    }
    #endregion
    #region IComparable
    /// <summary>
    /// Every branch except default first places unlocked items ahead of locked ones, then orders by
    /// the rule's main key, with ties going through unlock level, then type and then sub-type.
    /// </summary>
    public int CompareTo(FurnitureItemOnUI other)
    {
        switch (edit_window.sort_rule)
        {
            case FurnitureItemSortRule.Type:

                // With office_level 3, an item needing level 2 compared with one needing level 5
                // returns -1, so the usable item sorts first; two items on the same side of the
                // level fall through to the key comparison.
                if (fur_data.unlock_level <= Globals.self.office_level
                            && other.fur_data.unlock_level > Globals.self.office_level)
                {
                    return -1;
                }
                else if (fur_data.unlock_level > Globals.self.office_level
                            && other.fur_data.unlock_level <= Globals.self.office_level)
                {
                    return 1;
                }

                // The Type rule orders by FurnitureType, then by unlock level, and uses sub-type
                // only when both of those are equal.
                if (fur_data.type == other.fur_data.type)
                {
                    if (fur_data.unlock_level == other.fur_data.unlock_level)
                        return fur_data.sub_type.CompareTo(other.fur_data.sub_type);
                    else
                        return fur_data.unlock_level.CompareTo(other.fur_data.unlock_level);
                }
                else
                {
                    return fur_data.type.CompareTo(other.fur_data.type);
                }
            // Cheaper items come first; for example, prices 100 and 250 give -1, and equal prices
            // fall back to unlock level, then type, then sub-type.
            case FurnitureItemSortRule.Price_Ascend:

                if (fur_data.unlock_level <= Globals.self.office_level
                            && other.fur_data.unlock_level > Globals.self.office_level)
                {
                    return -1;
                }
                else if (fur_data.unlock_level > Globals.self.office_level
                            && other.fur_data.unlock_level <= Globals.self.office_level)
                {
                    return 1;
                }

                if (fur_data.Price == other.fur_data.Price)
                {
                    if (fur_data.unlock_level == other.fur_data.unlock_level)
                    {
                        if (fur_data.type == other.fur_data.type)
                            return fur_data.sub_type.CompareTo(other.fur_data.sub_type);
                        else
                            return fur_data.type.CompareTo(other.fur_data.type);
                    }
                    else
                    {
                        return fur_data.unlock_level.CompareTo(other.fur_data.unlock_level);
                    }
                }
                else
                {
                    return fur_data.Price.CompareTo(other.fur_data.Price);
                }
            // Same as Price_Ascend but the price result is negated, so prices 100 and 250 give 1
            // and the pricier item sorts first; ties still break in ascending unlock-level order.
            case FurnitureItemSortRule.Price_Descend:

                if (fur_data.unlock_level <= Globals.self.office_level
                            && other.fur_data.unlock_level > Globals.self.office_level)
                {
                    return -1;
                }
                else if (fur_data.unlock_level > Globals.self.office_level
                            && other.fur_data.unlock_level <= Globals.self.office_level)
                {
                    return 1;
                }

                if (fur_data.Price == other.fur_data.Price)
                {
                    if (fur_data.unlock_level == other.fur_data.unlock_level)
                    {
                        if (fur_data.type == other.fur_data.type)
                            return fur_data.sub_type.CompareTo(other.fur_data.sub_type);
                        else
                            return fur_data.type.CompareTo(other.fur_data.type);
                    }
                    else
                    {
                        return fur_data.unlock_level.CompareTo(other.fur_data.unlock_level);
                    }
                }
                else
                {
                    return -fur_data.Price.CompareTo(other.fur_data.Price);
                }
            // Higher brightness sorts first through the negated comparison; equal brightness falls
            // back to ascending unlock level, type and sub-type.
            case FurnitureItemSortRule.Brightness_Descend:

                if (fur_data.unlock_level <= Globals.self.office_level
                            && other.fur_data.unlock_level > Globals.self.office_level)
                {
                    return -1;
                }
                else if (fur_data.unlock_level > Globals.self.office_level
                            && other.fur_data.unlock_level <= Globals.self.office_level)
                {
                    return 1;
                }

                if (fur_data.BrightnessEffect == other.fur_data.BrightnessEffect)
                {
                    if (fur_data.unlock_level == other.fur_data.unlock_level)
                    {
                        if (fur_data.type == other.fur_data.type)
                            return fur_data.sub_type.CompareTo(other.fur_data.sub_type);
                        else
                            return fur_data.type.CompareTo(other.fur_data.type);
                    }
                    else
                    {
                        return fur_data.unlock_level.CompareTo(other.fur_data.unlock_level);
                    }
                }
                else
                {
                    return -fur_data.BrightnessEffect.CompareTo(other.fur_data.BrightnessEffect);
                }
            // Higher comfort sorts first through the negated comparison, with the same ascending
            // tie-breakers as the other descending rules.
            case FurnitureItemSortRule.Comfort_Descend:

                if (fur_data.unlock_level <= Globals.self.office_level
                            && other.fur_data.unlock_level > Globals.self.office_level)
                {
                    return -1;
                }
                else if (fur_data.unlock_level > Globals.self.office_level
                            && other.fur_data.unlock_level <= Globals.self.office_level)
                {
                    return 1;
                }

                if (fur_data.ComfortEffect == other.fur_data.ComfortEffect)
                {
                    if (fur_data.unlock_level == other.fur_data.unlock_level)
                    {
                        if (fur_data.type == other.fur_data.type)
                            return fur_data.sub_type.CompareTo(other.fur_data.sub_type);
                        else
                            return fur_data.type.CompareTo(other.fur_data.type);
                    }
                    else
                    {
                        return fur_data.unlock_level.CompareTo(other.fur_data.unlock_level);
                    }
                }
                else
                {
                    return -fur_data.ComfortEffect.CompareTo(other.fur_data.ComfortEffect);
                }
            // Higher beauty sorts first through the negated comparison, again after the
            // unlocked-before-locked split.
            case FurnitureItemSortRule.Beauty_Descend:

                if (fur_data.unlock_level <= Globals.self.office_level
                && other.fur_data.unlock_level > Globals.self.office_level)
                {
                    return -1;
                }
                else if (fur_data.unlock_level > Globals.self.office_level
                            && other.fur_data.unlock_level <= Globals.self.office_level)
                {
                    return 1;
                }
                if (fur_data.BeautyEffect == other.fur_data.BeautyEffect)
                {
                    if (fur_data.unlock_level == other.fur_data.unlock_level)
                    {
                        if (fur_data.type == other.fur_data.type)
                            return fur_data.sub_type.CompareTo(other.fur_data.sub_type);
                        else
                            return fur_data.type.CompareTo(other.fur_data.type);
                    }
                    else
                    {
                        return fur_data.unlock_level.CompareTo(other.fur_data.unlock_level);
                    }
                }
                else
                {
                    return -fur_data.BeautyEffect.CompareTo(other.fur_data.BeautyEffect);
                }
            // Any other rule skips the unlocked-before-locked split and places FurnitureType.背景布
            // items ahead of all others.
            default:
                if (fur_data.type == FurnitureType.背景布 && other.fur_data.type != FurnitureType.背景布)
                {
                    return -1;
                }
                else if (fur_data.type != FurnitureType.背景布 && other.fur_data.type == FurnitureType.背景布)
                {
                    return 1;
                }
                else
                {
                    // Within the same 背景布 group, items are ordered by ascending unlock level, then
                    // type, then sub-type.
                    if (fur_data.unlock_level == other.fur_data.unlock_level)
                    {
                        if (fur_data.type == other.fur_data.type)
                            return fur_data.sub_type.CompareTo(other.fur_data.sub_type);
                        else
                            return fur_data.type.CompareTo(other.fur_data.type);
                    }
                    else
                    {
                        return fur_data.unlock_level.CompareTo(other.fur_data.unlock_level);
                    }
                }

        }
    }
    #endregion
}
