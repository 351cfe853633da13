/*
 * Tracks furniture sets called suits. Once all of a suit's pieces are in a room, it unlocks stat
 * bonuses, and each suit is shown in a UI panel. FurnitureSuit fixes its required FurnitureType
 * list and bonus values from its SuitType. unlock_check compares that list against a room's
 * furniture, sets unlocked and refreshes the bound panel. SuitLayout binds itself to a suit by its
 * sibling index and sets layout_view so the suit can refresh it. It redraws icons, texts and
 * highlight for the locked or unlocked state, and hovering an unlocked panel marks the suit as
 * checked.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[System.Serializable]
public class FurnitureSuit
{
    /// <summary>
    /// Order matters: for TableChair, unlock_check treats indices 0 and 1 as the table and chair
    /// slots, and SuitLayout pairs furniture_icons with these entries by index.
    /// </summary>
    public List<FurnitureType> suit_elements = new List<FurnitureType>();
    public SuitLayout layout_view;
    public SuitType type;
    public bool unlocked = false;
    public bool player_has_checked = false;
    /// <summary>
    /// Rebuilt on each unlock_check call, with one flag per entry of suit_elements.
    /// </summary>
    public bool[] suit_elements_found;

    // unlocked buff value
    public int comfort, fit, beauty, satisfaction_add;
    public int face_score_add, live_score_add;
    
    /// <summary>
    /// A type with no branch here keeps an empty element list and all-zero bonuses, and
    /// unlock_check then passes with nothing to find.
    /// </summary>
    public FurnitureSuit(SuitType type_input)
    {
        type = type_input;
        if(type == SuitType.SocialDining)
        {
            suit_elements.Add(FurnitureType.椅子);
            suit_elements.Add(FurnitureType.凳子);
            suit_elements.Add(FurnitureType.沙发);
            suit_elements.Add(FurnitureType.床);
            comfort = 60;
            fit = -10;
        }
        else if(type == SuitType.Bedroom)
        {
            suit_elements.Add(FurnitureType.床);
            suit_elements.Add(FurnitureType.床头柜);
            suit_elements.Add(FurnitureType.立灯);
            comfort = 20;
        }
        else if (type == SuitType.Rest)
        {
            suit_elements.Add(FurnitureType.茶几);
            suit_elements.Add(FurnitureType.沙发);
            suit_elements.Add(FurnitureType.盆栽);
            suit_elements.Add(FurnitureType.海报壁画);
            comfort = 20;
            beauty = 20;
        }
        else if (type == SuitType.TableChair)
        {
            suit_elements.Add(FurnitureType.桌子);
            suit_elements.Add(FurnitureType.椅子);
            suit_elements.Add(FurnitureType.壁架);
            beauty = 20;
            live_score_add = 10;
        }
        else if (type == SuitType.VideoAudio)
        {
            suit_elements.Add(FurnitureType.电视);
            suit_elements.Add(FurnitureType.音响);
            suit_elements.Add(FurnitureType.盆栽);
            beauty = 20;
            satisfaction_add = 20;
        }
        else if (type == SuitType.Entertainment)
        {
            suit_elements.Add(FurnitureType.书架);
            suit_elements.Add(FurnitureType.健身器材);
            suit_elements.Add(FurnitureType.玩偶);
            fit = 30;
            satisfaction_add = 30;
        }
        else if (type == SuitType.Dresser)
        {
            suit_elements.Add(FurnitureType.梳妆柜);
            suit_elements.Add(FurnitureType.凳子);
            suit_elements.Add(FurnitureType.壁镜);
            face_score_add = 40;
        }
    }

    /// <summary>
    /// Returns true when every required type is among room_data.fur_datas, and marks the suit
    /// unlocked in that case. Otherwise it returns false without clearing an earlier unlock.
    /// </summary>
    public bool unlock_check(RoomData room_data)
    {
        bool table_livetable_suit_pass = false;

        suit_elements_found = new bool[suit_elements.Count];

        for (int i = 0; i < suit_elements.Count; i++)
        {
            foreach (var fur in room_data.fur_datas)
            {
                if (fur.type == suit_elements[i])
                {
                    suit_elements_found[i] = true;
                }
                if (fur.type == FurnitureType.挂饰 && suit_elements[i] == FurnitureType.海报壁画)//海报壁画。这两个翻译也不同，坑爹啊 
                {
                    suit_elements_found[i] = true;
                }
                // A 直播用桌 alone fills the first two TableChair slots (桌子 and 椅子). For example, a
                // room with only a 直播用桌 and a 壁架 completes the suit.
                if (fur.type == FurnitureType.直播用桌 && type == SuitType.TableChair)
                {
                    suit_elements_found[0] = true;
                    suit_elements_found[1] = true;
                    table_livetable_suit_pass = true;
                }
            }
        }

        foreach (var suit_elem in suit_elements_found)
        {
            if (!suit_elem)
            {
                if (type == SuitType.TableChair)
                {
                    table_livetable_suit_pass = false;
                    room_data.table_desk_suit_unlocked_with_livetable = false;
                }
                return false;
            }
        }

        // Unlocking and the panel refresh happen once. Later successful checks skip them but still
        // set the room flag and call the achievements again.
        if (!unlocked)
        {
            unlocked = true;
            if (layout_view != null)
            {
                layout_view.update_layout();
            }
        }

        // table_livetable_suit_pass is set only for TableChair when a 直播用桌 is in the room, so only
        // that case writes true here.
        room_data.table_desk_suit_unlocked_with_livetable = table_livetable_suit_pass;

        if(Globals.steam_launch)
        {
            Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.first_suit_found);
            if(all_suit_unlocked_check())
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.all_suit_found);
            }
        }

        return true;
    }

    /// <summary>
    /// Scans the global suit list, not just this suit, and returns true only when every entry is
    /// unlocked.
    /// </summary>
    public bool all_suit_unlocked_check()
    {
        foreach (var suit in Globals.self.furniture_suit_list)
        {
            if (!suit.unlocked)
            {
                return false;
            }
        }
        return true;
    }
    public bool has_player_checked()
    {
        if (player_has_checked)
            return true;
        return false;
    }

    /// <summary>
    /// Builds one line of buff texts in the order comfort, beauty, fit, satisfaction, face score,
    /// each followed by two spaces, and skips zero values. Comfort, beauty and fit pick an Inc or
    /// Dec key by sign and pass the signed number. SocialDining therefore gives the ComfortInc text
    /// with "60", then the FitDec text with "-10". live_score_add is not included.
    /// </summary>
    public string provide_desc_string()
    {
        string final_string = string.Empty;
        if(comfort != 0)
        {
            if(comfort > 0)
            {
                final_string += MultiLanguageTable.GetText("ComfortInc", new string[] { comfort.ToString() }) + "  ";
            }
            else
            {
                final_string += MultiLanguageTable.GetText("ComfortDec", new string[] { comfort.ToString() }) + "  ";
            }
        }

        if (beauty != 0)
        {
            if (beauty > 0)
            {
                final_string += MultiLanguageTable.GetText("BeautyInc", new string[] { beauty.ToString() }) + "  ";
            }
            else
            {
                final_string += MultiLanguageTable.GetText("beautyDec", new string[] { beauty.ToString() }) + "  ";
            }
        }

        if (fit != 0)
        {
            if (fit > 0)
            {
                final_string += MultiLanguageTable.GetText("FitInc", new string[] { fit.ToString() }) + "  ";
            }
            else
            {
                final_string += MultiLanguageTable.GetText("FitDec", new string[] { fit.ToString() }) + "  ";
            }
        }

        if (satisfaction_add != 0)
        {
            final_string += MultiLanguageTable.GetText("satisfaction_buffed", new string[] { satisfaction_add.ToString() }) + "  ";
        }

        if (face_score_add != 0)
        {
            final_string += MultiLanguageTable.GetText("FaceScoreInc", new string[] { face_score_add.ToString() }) + "  ";
        }

        return final_string;
    }
}


/// <summary>
/// Panel for one FurnitureSuit; its sibling position under its parent decides which suit it shows.
/// </summary>
public class SuitLayout : Actor, IPointerEnterHandler
{
    public FurnitureSuit suit_ref;
    public List<Image> furniture_icons;
    public SuitLayoutUI layout_ui;
    public bool has_updated_as_unlocked = false;
    public Text suit_type;
    public Text suit_buff_1_desc;
    public Text suit_buff_1_level;
    public Text suit_buff_2_desc;
    public Text suit_buff_2_level;
    public Text unlocked_desc;
    public GameObject highlight;
    public Image background_image;
    public Color locked_color, unlocked_color;
    private Image switch_icon;

    public override void FrameFunc()
    {
        base.FrameFunc();
    }

    public void init_layout()
    {
        // Sibling order of the panels must match the order of Globals.self.furniture_suit_list, or
        // a panel shows the wrong suit. An index past the end of the list throws.
        suit_ref = Globals.self.furniture_suit_list[transform.GetSiblingIndex()];
        suit_ref.layout_view = this;
        update_layout();
    }

    public void Open()
    {
        update_layout();
        gameObject.SetActive(true);
    }
    public void Close()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The unlocked branch converts the panel once, guarded by has_updated_as_unlocked. Every later
    /// call only refreshes the highlight from player_has_checked.
    /// </summary>
    public void update_layout()
    {
        if (suit_ref.unlocked)
        {
            if (!has_updated_as_unlocked)
            {
                // furniture_icons must have no more entries than suit_elements, since each icon
                // reads the element at the same index.
                for (int i = 0; i < furniture_icons.Count; ++i)
                {
                    furniture_icons[i].sprite = Globals.get_furniture_sprite_by_type(suit_ref.suit_elements[i], true);
                    if(suit_ref.suit_elements[i] == FurnitureType.海报壁画)
                    {
                        switch_icon = furniture_icons[i];
                        // Clearing actions first keeps a second swap loop from stacking on this
                        // panel. The loop shows 海报壁画 and 挂饰 in turn because unlock_check accepts
                        // either.
                        ClearAllActions();
                        poster_walldeco_switch();
                    }
                }
                has_updated_as_unlocked = true;
                // Tells the owning UI that a newly unlocked suit has not been viewed yet; hovering
                // the panel later calls has_unchecked_suits_switch(false).
                layout_ui.has_unchecked_suits = true;
                layout_ui.has_unchecked_suits_switch(true);
                Globals.languageTable.SetText(suit_type, suit_ref.type.ToString(), null);
                suit_buff_1_desc.gameObject.SetActive(true);
                suit_buff_1_level.gameObject.SetActive(true);
                if(suit_buff_2_desc != null)
                {
                    suit_buff_2_desc.gameObject.SetActive(true);
                    suit_buff_2_level.gameObject.SetActive(true);
                }
                unlocked_desc.gameObject.SetActive(false);
                background_image.color = unlocked_color;
                panel_highlight(true);
            }
            panel_highlight(!suit_ref.player_has_checked);
        }
        else
        {
            // Locked panels show the FurnitureType.Max sprite, fetched with false, in every slot
            // and hide the buff rows.
            foreach (var image in furniture_icons)
            {
                image.sprite = Globals.get_furniture_sprite_by_type(FurnitureType.Max, false);
            }
            Globals.languageTable.SetText(suit_type, "Suit_Unlocked", null);
            suit_buff_1_desc.gameObject.SetActive(false);
            suit_buff_1_level.gameObject.SetActive(false);
            if (suit_buff_2_desc != null)
            {
                suit_buff_2_desc.gameObject.SetActive(false);
                suit_buff_2_level.gameObject.SetActive(false);
            }
            background_image.color = locked_color;
            unlocked_desc.gameObject.SetActive(true);
        }
    }

    public void panel_highlight(bool needs_highlight)
    {
        highlight.SetActive(needs_highlight);
    }

    /// <summary>
    /// Hovering does nothing until the suit is unlocked. After that it marks the suit as seen,
    /// drops the highlight and tells the owning UI.
    /// </summary>
    public void suit_checked_event_trigger()
    {
        if (suit_ref.unlocked)
        {
            suit_ref.player_has_checked = true;
            panel_highlight(false);
            layout_ui.has_unchecked_suits_switch(false);
        }
    }

    /// <summary>
    /// Together with walldeco_poster_switch this forms an endless loop that swaps switch_icon's
    /// sprite every second, with each step queuing the other as an action.
    /// </summary>
    public void poster_walldeco_switch()
    {
        switch_icon.sprite = Globals.get_furniture_sprite_by_type(FurnitureType.海报壁画, true);
        AddAction(SleepThenCallFunction(1f, () => walldeco_poster_switch(), true));
    }

    public void walldeco_poster_switch()
    {
        switch_icon.sprite = Globals.get_furniture_sprite_by_type(FurnitureType.挂饰, true);
        AddAction(SleepThenCallFunction(1f, () => poster_walldeco_switch(), true));
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        suit_checked_event_trigger();
    }
}
