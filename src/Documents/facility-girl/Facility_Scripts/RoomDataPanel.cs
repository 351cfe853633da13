/*
 * Shows the numbers for one room: brightness, comfort and beauty as animated counters and bars,
 * fitness and the face-score bonus when they are not zero, owned suit icons and tooltip texts.
 * RoomDataPanelMouseController sets current_room_ref and calls Open, which runs refresh_panel
 * before the panel becomes visible. init_panel must run once before refresh_panel, because
 * refresh_tooltips writes into the tooltip controllers that init_panel caches. Number and bar
 * changes run as actions on the Actor base, and refresh_display_action clears the old ones first
 * so a new room does not compete with the previous room's animations.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class RoomDataPanel : Actor
{
    #region 绑定引用
    public FurEditWindow edit_window;
    /// <summary>
    /// RoomDataPanelMouseController sets this before calling Open, and every refresh reads
    /// room_data_ref through it.
    /// </summary>
    [HideInInspector]
    public Room current_room_ref;
    [HideInInspector]
    public RoomDataPanelMouseController controller_ref;

    //param_line
    public Text whos_room;
    public Text brightness_num;
    public Text comfort_num;
    public Text beauty_num;
    public Text fit_num;
    public Text facescore_num;
    public GameObject fit_texts;
    public GameObject facescore_texts;

    //ratio_bar_gauges
    public RectTransform brightness_gauge;
    public RectTransform comfort_gauge;
    public RectTransform beauty_gauge;
    //owned_suit_imgs
    public GameObject owned_suits;
    public GameObject owned_suit_list;
    public ContentSizeFitter panel_size_fitter;
    public ContentSizeFitter panel_white_size_fitter;
    public ContentSizeFitter data_layout_size_fitter;
    // tooltip
    private TooltipController brightness_tooltip;
    private TooltipController comfort_tooltip;
    private TooltipController beauty_tooltip;
    private TooltipController fit_tooltip;
    private TooltipController face_score_tooltip;
    #endregion

    public Button close_button;

    /// <summary>
    /// This is the largest bar width refresh_gauge uses. Bars at or under it are drawn at their raw
    /// value.
    /// </summary>
    [HideInInspector]
    public int gauge_length_max = 400;





    public void init_panel()
    {
        // Each of these three tooltips sits on the parent of its number text. The fit and
        // face-score tooltips sit on their text groups themselves.
        brightness_tooltip = brightness_num.gameObject.transform.parent.gameObject.GetComponent<TooltipController>();
        comfort_tooltip = comfort_num.gameObject.transform.parent.gameObject.GetComponent<TooltipController>();
        beauty_tooltip = beauty_num.gameObject.transform.parent.gameObject.GetComponent<TooltipController>();
        fit_tooltip = fit_texts.GetComponent<TooltipController>();
        face_score_tooltip = facescore_texts.GetComponent<TooltipController>();
    }

    public void refresh_panel()
    {
        // The close button shows only while the edit window is inactive.
        if (edit_window.gameObject.activeSelf)
        {
            close_button.gameObject.SetActive(false);
        }
        else
        {
            close_button.gameObject.SetActive(true);
        }
        // Both groups are turned on again at every refresh because refresh_num_action only ever
        // hides them. Without this, a room with zero fitness would leave them hidden for the next
        // room.
        fit_texts.SetActive(true);
        facescore_texts.SetActive(true);
        //判断是谁的房间
        if (current_room_ref.room_data_ref.girl_data_ref != null)
        {
            string girl_stage_name = MultiLanguageTable.GetText(current_room_ref.room_data_ref.girl_data_ref.stage_name);
            Globals.languageTable.SetText(whos_room, "WhosRoom", girl_stage_name);
        }else
        {
            // With no girl assigned, the localized Nobody text fills the same WhosRoom template.
            string stage_moon_name = MultiLanguageTable.GetText("Nobody");
            Globals.languageTable.SetText(whos_room, "WhosRoom", stage_moon_name);
        }
        //刷新数据
        refresh_display_action();
        //刷新套装状态图标
        refresh_suit();
        //刷新Tooltips
        refresh_tooltips();
        //刷新size fitters的size
        panel_size_fitter.SetLayoutVertical();
        panel_white_size_fitter.SetLayoutVertical();
        data_layout_size_fitter.SetLayoutVertical();
        // This applies the fitters' new sizes in the same frame, after the texts and suit icons
        // have changed.
        Canvas.ForceUpdateCanvases();
    }



    public void refresh_num()
    {
        // Sets every value at once with no animation, unlike refresh_num_action.
        brightness_num.text = current_room_ref.room_data_ref.brightness.ToString();
        comfort_num.text = current_room_ref.room_data_ref.comfort.ToString();
        beauty_num.text = current_room_ref.room_data_ref.beauty.ToString();

        //适配度更新
        fit_num.text = current_room_ref.room_data_ref.room_fitness.ToString() + "%";
        //显示当前房间的提升。如果这里没有就不显示
        facescore_num.text = current_room_ref.room_data_ref.room_face_score_add.ToString("+#;-#;0");
        //存在属性加成的情况
        if (current_room_ref.room_data_ref.room_fitness == 0)
        {
            fit_texts.SetActive(false);
        }
        // A fitness or bonus of zero hides its group here; only refresh_panel turns the groups
        // back on.
        if (current_room_ref.room_data_ref.room_face_score_add == 0)
        {
            facescore_texts.SetActive(false);
        }
    }

    //display数据相关的所有动态action
    public void refresh_display_action()
    {
        // Clearing first drops any counters and bars left unfinished from the last refresh, so
        // only the new targets animate.
        ClearAllActions();
        refresh_num_action();
        refresh_gauge_action();
        
    }

    //刷新数字变化的action
    public void refresh_num_action()
    {
        AddAction(new DynamicNumberAction(brightness_num, current_room_ref.room_data_ref.brightness, 0.2f));
        AddAction(new DynamicNumberAction(comfort_num, current_room_ref.room_data_ref.comfort, 0.2f));
        AddAction(new DynamicNumberAction(beauty_num, current_room_ref.room_data_ref.beauty, 0.2f));
        //存在适配度/属性加成的情况
        if (current_room_ref.room_data_ref.room_fitness == 0)
        {
            fit_texts.SetActive(false);
        }
        else
        {
            // A zero value gets no counter; its group is hidden instead.
            AddAction(new DynamicNumberAction(fit_num, current_room_ref.room_data_ref.room_fitness, 0.2f, true, true, false));
        }

        if (current_room_ref.room_data_ref.room_face_score_add == 0)
        {
            facescore_texts.SetActive(false);
        }
        else
        {
            AddAction(new DynamicNumberAction(facescore_num, current_room_ref.room_data_ref.room_face_score_add, 0.2f, true, true, false));
        }
    }
    //刷新gauge长度变化的action
    public void refresh_gauge_action()
    {
        // The bar target is three quarters of the stat, so a brightness of 200 gives 150.
        AddAction(new DynamicGaugeAction(brightness_gauge, current_room_ref.room_data_ref.brightness * 3 / 4f, 0.2f, true, 300));
        AddAction(new DynamicGaugeAction(comfort_gauge, current_room_ref.room_data_ref.comfort * 3 / 4f, 0.2f, true, 300));
        AddAction(new DynamicGaugeAction(beauty_gauge, current_room_ref.room_data_ref.beauty * 3 / 4f, 0.2f, true, 300));
    }

    //刷新gauge长度变化。
    public void refresh_gauge()
    {
        // If all three stats fit within gauge_length_max, they are drawn at their raw values.
        // Otherwise the largest is pinned to the max and the other two are scaled by the same
        // ratio.
        if(current_room_ref.room_data_ref.brightness <= gauge_length_max && current_room_ref.room_data_ref.comfort <= gauge_length_max
            && current_room_ref.room_data_ref.beauty <= gauge_length_max)
        {
            brightness_gauge.sizeDelta = new Vector2(current_room_ref.room_data_ref.brightness, brightness_gauge.sizeDelta.y);
            comfort_gauge.sizeDelta = new Vector2(current_room_ref.room_data_ref.comfort, brightness_gauge.sizeDelta.y);
            beauty_gauge.sizeDelta = new Vector2(current_room_ref.room_data_ref.beauty, brightness_gauge.sizeDelta.y);
            return;
        }

        // For example, brightness 800, comfort 400 and beauty 200 give a max of 800 and widths of
        // 400, 200 and 100. On a tie the first matching branch wins, checked in the order
        // brightness, comfort, beauty. Every bar takes its height from brightness_gauge.
        int max = Mathf.Max(current_room_ref.room_data_ref.brightness, current_room_ref.room_data_ref.comfort
            , current_room_ref.room_data_ref.beauty);
        if (max == current_room_ref.room_data_ref.brightness)
        {
            brightness_gauge.sizeDelta = new Vector2(gauge_length_max, brightness_gauge.sizeDelta.y);
            comfort_gauge.sizeDelta = new Vector2((float)gauge_length_max / (float)max * current_room_ref.room_data_ref.comfort, brightness_gauge.sizeDelta.y);
            beauty_gauge.sizeDelta = new Vector2((float)gauge_length_max / (float)max * current_room_ref.room_data_ref.beauty, brightness_gauge.sizeDelta.y);
        }else if(max == current_room_ref.room_data_ref.comfort)
        {
            brightness_gauge.sizeDelta = new Vector2((float)gauge_length_max / (float)max * current_room_ref.room_data_ref.brightness, brightness_gauge.sizeDelta.y);
            comfort_gauge.sizeDelta = new Vector2(gauge_length_max, brightness_gauge.sizeDelta.y);
            beauty_gauge.sizeDelta = new Vector2((float)gauge_length_max / (float)max * current_room_ref.room_data_ref.beauty, brightness_gauge.sizeDelta.y);
        }
        else if (max == current_room_ref.room_data_ref.beauty)
        {
            brightness_gauge.sizeDelta = new Vector2((float)gauge_length_max / (float)max * current_room_ref.room_data_ref.brightness, brightness_gauge.sizeDelta.y);
            comfort_gauge.sizeDelta = new Vector2((float)gauge_length_max / (float)max * current_room_ref.room_data_ref.comfort, brightness_gauge.sizeDelta.y);
            beauty_gauge.sizeDelta = new Vector2(gauge_length_max, brightness_gauge.sizeDelta.y);
        }
    }

    //更新拥有套装的图标，如果没有套装把相关界面关掉
    public void refresh_suit()
    {
        owned_suits.SetActive(true);
        owned_suit_list.SetActive(true);
        bool hav_flag = false;

        // Index i of this array matches child i of owned_suit_list, so the list needs at least as
        // many children as the array has entries.
        bool[] suits_owned = current_room_ref.room_data_ref.owned_suits;

        //刷新套装列表，并检查剩下几套
        for (int i = 0; i < suits_owned.Length; i++)
        {
            GameObject current_obj = owned_suit_list.transform.GetChild(i).gameObject;
            //刷新期间先关闭显示
            current_obj.SetActive(false);
            //如果拥有，打开相关显示
            if (suits_owned[i])
            {
                hav_flag = true;
                current_obj.gameObject.SetActive(true);
            }          
        }
        
        //如果没有拥有任何套装，整个套装界面部分都关闭
        if(hav_flag == false)
        {
            // Both containers were turned on at the start, so an empty array, or a room with no
            // suit, ends with them hidden again.
            owned_suits.SetActive(false);
            owned_suit_list.SetActive(false);
        }
    }

    public void refresh_tooltips()
    {
        brightness_tooltip.left_str = MultiLanguageTable.GetText("face_score_brought_by_brightness");
        // F0 drops the decimals of the face-score value from brightness.
        brightness_tooltip.right_str = current_room_ref.room_data_ref.get_face_score_add_from_brightness().ToString("F0");

        comfort_tooltip.left_str = MultiLanguageTable.GetText("tired_decrease_brought_by_comfort") + "\n" +
            MultiLanguageTable.GetText("tired_increase_brought_by_comfort");
        // Effect multipliers are shown as a percent change: 1.15 gives 15.0% and 0.9 gives -10.0%.
        comfort_tooltip.right_str = (current_room_ref.room_data_ref.get_room_tired_decrease_effect() * 100 - 100).ToString("F1") + "%" + "\n" +
            (current_room_ref.room_data_ref.get_room_tired_recover_effect() * 100 - 100).ToString("F1") + "%";

        beauty_tooltip.left_str = MultiLanguageTable.GetText("fan_increase_brought_by_beauty");
        beauty_tooltip.right_str = (current_room_ref.room_data_ref.get_room_fans_increase_effect() * 100 - 100).ToString("F1") + "%";

        fit_tooltip.left_str = MultiLanguageTable.GetText("fitness_effectd_by_furniture");
        // The format +#;-#;0 gives a signed whole number, with a plain 0 for zero, so a multiplier
        // of 1.2 shows +20%. The face-score line below uses the same format, so 5 shows +5.
        fit_tooltip.right_str = (current_room_ref.room_data_ref.get_fitness_from_room() * 100 - 100).ToString("+#;-#;0") + "%";

        face_score_tooltip.left_str = MultiLanguageTable.GetText("face_score_added_by_furniture_and_suits");
        face_score_tooltip.right_str = current_room_ref.room_data_ref.get_face_score_add_from_FaceScoreFurniture().ToString("+#;-#;0");
    }




    public void Open()
    {
        // The refresh runs before activation, so the first visible frame already has this room's
        // data.
        refresh_panel();
        gameObject.SetActive(true);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }



}
