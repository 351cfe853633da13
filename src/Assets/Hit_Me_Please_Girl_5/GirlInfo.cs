/*
 * Drives the info window for the currently chosen girl. On Open it stores
 * Globals.office_scene.choosen_girl in girl_ref and rebuilds the portrait, the report result, the
 * facility icons and the arrange-program panel. FrameFunc and FixedFrameFunc keep stats, tooltips,
 * exposure and the report countdown current while the window is shown. UpdateUI refreshes the
 * program, voice and clothes slots and the button states, and is also called after a tutorial gift
 * arrives. Talk, started from Awake, reschedules itself to pop speech bubbles, and a
 * waiting-report prompt pauses game time until it is answered or the window closes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
using Spine.Unity;
using Spine;

public class GirlInfo : Window
{
    public MultiLanguageUIText name_text;
    public MultiLanguageUIText fans;
    public MultiLanguageUIText traffic_girl_get;
    public MultiLanguageUIText satisfaction_number;
    public MultiLanguageUIText vitality_number;
    public GameObject promote_button;
    public Image vitality_circle;
    public TooltipController tired_tool_tip;
    public Image satisfaction_circle;
    public TooltipController satisfaction_tool_tip;
    public MultiLanguageUIText exposure_time_number;
    public Image exposure_time_circle;
    public TooltipController exposure_tool_tip;
    public MultiLanguageUIText bad_public_opinion;
    public Image bad_public_opinion_circle;
    public ScrollRect gift_send_msgs_rect;
    public GiftsList gifts_list;
    public Button collect_gifts_btn;
    public MultiLanguageUIText talk;
    public ContentSizeFitter talk_size_fitter;
    public ContentSizeFitter talk_text_size_fitter;
    public Button make_news_btn;
    public Button transfigure_btn;
    public ArrangeLiveProgram arrange_live_program_wnd;
    public Button salary_btn;
    public Button rest_days_btn;
    public Button arrange_live_btn;
    public Button live_room_mgr_btn;
    public Button bad_public_opinion_shooter_btn;
    public Button fire_girl_btn;
    public VerticalLayoutGroup program_options_layout;
    public Image program_icon;
    public MultiLanguageUIText program_name;
    public TooltipController program_tool_tip;
    public Image voice_icon;
    public MultiLanguageUIText voice_name;
    public TooltipController voice_tool_tip;
    public Image clothes_icon;
    public MultiLanguageUIText clothes_name;
    public TooltipController clothes_tool_tip;
    public MultiLanguageUIText overall_result;
    public GameObject facility_icon_prefab;
    public MultiLanguageUIText wait_for_report_time_count;
    public GameObject detail_text_prefab;
    public GameObject arrange_change_when_waiting_report;
    public TypeWriterText arrange_change_when_waiting_report_text;
    public MultiLanguageUIText girl_stage_name_text;
    public AssistantCollectDataAnimation assistant_collect_data_animation;
    /// <summary>
    /// Indexed by live level plus one: update_result plays the element at (int)level+1, and stops
    /// and hides every other element.
    /// </summary>
    public AnimationActor[] result_animations;

    private List<Image> low_gifts_pop_up = new List<Image>();
    /// <summary>
    /// Icon clones made by update_facility_icons, kept so the next rebuild can destroy them before
    /// adding new ones.
    /// </summary>
    private List<GameObject> facility_icons = new List<GameObject>();

    /// <summary>
    /// Clones made by add_one_detail_text; Open and update_report_ui destroy every entry and clear
    /// the list.
    /// </summary>
    public List<GameObject> detail_text_list = new List<GameObject>();

    public LiveRoomMgrWnd room_mgrs_wnd;
    public MultiLanguageUIText room_mgr_count;
    public FireGirl fire_girl_wnd;
    public Button fans_meeting_ui_btn;

    // Use this for initialization
    public override void Awake()
    {
        base.Awake();
        // The speech bubble starts hidden; Talk shows it only for a short random time.
        talk.transform.parent.gameObject.SetActive(false);
        // Random.Range with int arguments excludes the maximum, so the first line comes after a
        // delay of 3 to 6. Talk then schedules itself again, so this single call starts a loop for
        // the window's lifetime.
        SleepThenCallFunction(Random.Range(3, 7), () =>
        {
            Talk();
        });
        // Both prefabs stay in the hierarchy only as inactive templates; each clone is activated
        // on its own.
        detail_text_prefab.SetActive(false);
        facility_icon_prefab.SetActive(false);
    }

    public override void Open()
    {
        base.Open();

        // girl_ref must be set before anything below runs, since the update methods read the girl
        // through it.
        girl_ref = Globals.office_scene.choosen_girl;

        // The greeting voice plays each time the window opens, not only the first time.
        Globals.office_scene.PlayGirlVoice(girl_ref, girl_ref.greeting_voices);
        AutoScroll();
        UpdateUI();
        gifts_list.update_gifts_list();

        // With no portrait skeleton the graphic is hidden; otherwise the data asset is swapped and
        // Initialize(true) rebuilds the skeleton before any slot change is made.
        if (girl_ref.girl_data.portrait_skeleton != null)
        {
            portrait_skeleton_graphic.skeletonDataAsset = this.girl_ref.girl_data.portrait_skeleton;
            portrait_skeleton_graphic.Initialize(true);
            portrait_skeleton_graphic.gameObject.SetActive(true);
            Skeleton skeleton = this.portrait_skeleton_graphic.Skeleton;
            var rend = this.GetComponent<SkeletonRenderer>();
            // Only game objects named 1, 5 or 8 get their setup-pose attachments rewritten;
            // int.Parse cannot fail here because the name was just matched against those digits.
            if (girl_ref.gameObject.name == "1" || girl_ref.gameObject.name == "5" || girl_ref.gameObject.name == "8")
            {
                refresh_skin(int.Parse(girl_ref.gameObject.name));
            }
        }
        else
        {
            portrait_skeleton_graphic.gameObject.SetActive(false);
        }

        // Detail texts left from the previously shown girl are destroyed; update_report_ui may
        // repeat this when the report is ready.
        for (int i = 0; i < detail_text_list.Count; i++)
        {
            GameObject.DestroyObject(detail_text_list[i].gameObject);
        }
        detail_text_list.Clear();

        update_report_ui();
        update_facility_icons();

        // The arrange window is pointed at the same girl and reset with its right panel closed, so
        // it does not keep showing the previous girl's options.
        arrange_live_program_wnd.girl_ref = girl_ref;
        arrange_live_program_wnd.update_all_option_list();
        arrange_live_program_wnd.close_right_panel();
    }

    public void update_report_ui()
    {
        // Results are shown only when the girl is not waiting for a report and her current
        // arrangement, as built by generate_history, is already in the player's arrange history.
        // In every other case the data-collecting animation plays and all result animations are
        // stopped and hidden.
        if (!girl_ref.girl_data.is_wait_for_report() && PlayerInfo.ArrangeHistoryList.is_arrange_contained(girl_ref.girl_data.generate_history()))
        {
            assistant_collect_data_animation.gameObject.SetActive(false);
            assistant_collect_data_animation.stop();
            for (int i = 0; i < detail_text_list.Count; i++)
            {
                GameObject.DestroyObject(detail_text_list[i].gameObject);
            }
            detail_text_list.Clear();
            overall_result.gameObject.SetActive(true);
            update_result();
        }
        else
        {
            assistant_collect_data_animation.gameObject.SetActive(true);
            assistant_collect_data_animation.play();
            foreach (var anim in result_animations)
            {
                anim.stop();
                anim.gameObject.SetActive(false);
            }
            overall_result.gameObject.SetActive(false);
        }
    }

    public void update_result()
    {
        // The language key is the live level name plus "_arrange", and the score is passed rounded
        // to a whole number: a score of 87.6 becomes "88".
        Globals.languageTable.SetText(overall_result, girl_ref.girl_data.live_data.get_live_level().ToString() + "_arrange", new string[] { girl_ref.girl_data.live_data.live_score.ToString("F0") });
        var level = girl_ref.girl_data.live_data.get_live_level();
        // Exactly one element can play: for a level whose int value is 2, element 3 is shown and
        // the rest are hidden. If level+1 falls outside the array, every animation ends up
        // stopped.
        for (int i = 0;i< result_animations.Length;i++)
        {
            if(i == (int)level+1)
            {
                result_animations[i].play();
                result_animations[i].gameObject.SetActive(true);
            }
            else
            {
                result_animations[i].stop();
                result_animations[i].gameObject.SetActive(false);
            }
        }
    }

    public void update_facility_icons()
    {
        // Old icons are destroyed first, so repeated calls never pile up duplicates.
        foreach(var o in facility_icons)
        {
            GameObject.DestroyObject(o);
        }
        facility_icons.Clear();
        // New icons take consecutive sibling slots under the prefab's parent, starting at 11. With
        // two built facilities they land at 11 and 12, and the shoes icon lands at 13.
        int sibling_index = 11;
        foreach (var option in girl_ref.room.room_data_ref.facilities.options)
        {
            // Facilities at level 0 or below are not built and get no icon.
            if(option.level <= 0)
            {
                continue;
            }
            var new_i = Instantiate(facility_icon_prefab);//includes icon itself and tooltip
            new_i.SetActive(true);
            // SetParent keeps the world transform by default, so rotation, scale and position are
            // reset to local defaults after reparenting.
            new_i.transform.SetParent(facility_icon_prefab.transform.parent);
            new_i.transform.SetSiblingIndex(sibling_index);
            new_i.transform.localRotation = Quaternion.identity;
            new_i.transform.localScale = Vector3.one;
            new_i.transform.localPosition = Vector3.zero;

            new_i.GetComponentInChildren<Image>().sprite = option.icon;

            string tooltip_str_temp = string.Empty;

            // The background board shows the style of the currently chosen board option instead of
            // the facility's own name; its icon is also replaced with that option's icon further
            // down.
            if(option.type == FacilityData.Facility.background_board)
            {
                tooltip_str_temp += MultiLanguageTable.GetText(girl_ref.girl_data.room_data_ref.bg_board_datas.get_current_option_data().style.ToString()) + "\n";
            }
            else
            {
                tooltip_str_temp += MultiLanguageTable.GetText(option.name.ToString()) + "\n";
            }

            foreach(var s in girl_ref.girl_data.facilities_tooltip_data.get_facility_effect_str(option, false))
            {
                // Each effect line is indented with two full-width spaces.
                tooltip_str_temp += "　　" + s + "\n";
            }
            // Drops the trailing newline. The string always holds at least the name line and its
            // newline, so the length is never zero here.
            tooltip_str_temp = tooltip_str_temp.Substring(0, tooltip_str_temp.Length-1);

            new_i.GetComponentInChildren<TooltipController>().left_str = tooltip_str_temp;
            if (option.type == FacilityData.Facility.background_board)
            {
                new_i.GetComponentInChildren<Image>().sprite = girl_ref.girl_data.room_data_ref.bg_board_datas.get_current_option_data().icon;
            }
            facility_icons.Add(new_i);
            sibling_index++;
        }
        // One more icon, for the current shoes option, is always appended after the facilities,
        // with the height bonus as its tooltip line.
        var wash_shoes_room_new_i = Instantiate(facility_icon_prefab);//includes icon itself and tooltip
        wash_shoes_room_new_i.SetActive(true);
        wash_shoes_room_new_i.transform.SetParent(facility_icon_prefab.transform.parent);
        wash_shoes_room_new_i.transform.SetSiblingIndex(sibling_index);
        wash_shoes_room_new_i.transform.localRotation = Quaternion.identity;
        wash_shoes_room_new_i.transform.localScale = Vector3.one;
        wash_shoes_room_new_i.transform.localPosition = Vector3.zero;
        wash_shoes_room_new_i.GetComponentInChildren<Image>().sprite = girl_ref.girl_data.shoes_datas.get_current_option_data().icon;
        string wash_str = string.Empty;
        wash_str += MultiLanguageTable.GetText(girl_ref.girl_data.shoes_datas.get_current_option_data().style.ToString()) + "\n";
        wash_str += "　　" + MultiLanguageTable.GetText("height_add_in_tooltip", new string[] { girl_ref.girl_data.shoes_datas.get_current_option_data().height_add.ToString() });
        wash_shoes_room_new_i.GetComponentInChildren<TooltipController>().left_str = wash_str;
        facility_icons.Add(wash_shoes_room_new_i);
        sibling_index ++;

        // Forces a layout pass so the new icons are positioned before they are drawn.
        Canvas.ForceUpdateCanvases();
    }

    public void add_one_detail_text(string str)
    {
        // Clones go into the program options layout group and are tracked in detail_text_list for
        // later removal. Vertical overflow lets long text extend past the clone's rect instead of
        // being cut off.
        GameObject copy = Instantiate(detail_text_prefab);
        copy.SetActive(true);
        copy.GetComponent<MultiLanguageUIText>().text = str;
        copy.transform.SetParent(program_options_layout.transform);
        copy.transform.localScale = Vector3.one;
        copy.transform.localRotation = Quaternion.identity;
        copy.transform.localPosition = Vector3.zero;
        copy.GetComponent<MultiLanguageUIText>().verticalOverflow = VerticalWrapMode.Overflow;
        detail_text_list.Add(copy);

        Canvas.ForceUpdateCanvases();
    }

    // the girl info is the window on top of the open windows
    public bool is_top()
    {
        List<Window> wnd_list = Globals.office_scene.wnd_list;
        // The top window is the last entry of the office scene's window list; an empty list gives
        // false.
        return wnd_list.Count > 0 && wnd_list[wnd_list.Count - 1] == this;
    }

    public override void FrameFunc()
    {
        base.FrameFunc();
        // Runs only while open. Most values are read through Globals.office_scene.choosen_girl
        // behind a null check, and every tooltip is rebuilt from empty each call.
        if (IsOpen())
        {
            if (Globals.office_scene.choosen_girl != null)
            {
                fans.text = Globals.office_scene.choosen_girl.girl_data.fans_data.show_fans_count();
                // The shown age adds the in-game years passed since Globals.date_at_first: age 20
                // with the current year two past the starting year shows 22. birthday[0] and
                // birthday[1] fill the birthday_date text.
                name_text.text = Globals.office_scene.choosen_girl.girl_data.stage_name
                    + "\n" + MultiLanguageTable.GetText(Globals.office_scene.choosen_girl.girl_data.description, new string[] { (Globals.office_scene.choosen_girl.girl_data.age + (Globals.self.date.Year - Globals.date_at_first.Year)).ToString() })
                    + "\n" + MultiLanguageTable.GetText("birthday_date", new string[] { Globals.office_scene.choosen_girl.girl_data.birthday[0].ToString(), Globals.office_scene.choosen_girl.girl_data.birthday[1].ToString() })
                    + "\n" + MultiLanguageTable.GetText("salary_monthly", new string[] { Globals.office_scene.choosen_girl.girl_data.salary.ToString("F0") });
                // Girl index 12 is labelled male only when Globals.steam_launch is set; every
                // other case, including index 12 without that flag, shows female.
                if (girl_ref.girl_data.index_id == 12 && Globals.steam_launch)
                {
                    name_text.text += "\n" + MultiLanguageTable.GetText("girl_info_sex", new string[] { MultiLanguageTable.GetText("male") });
                }
                else
                {
                    name_text.text += "\n" + MultiLanguageTable.GetText("girl_info_sex", new string[] { MultiLanguageTable.GetText("female") });
                }
                tired_tool_tip.left_str = string.Empty;
                tired_tool_tip.right_str = string.Empty;
                // The tired increase from the current program is shown as a percent with one
                // decimal; right_str gets a matching newline to keep the two tooltip columns
                // aligned.
                tired_tool_tip.left_str += MultiLanguageTable.GetText("tired_increase_by_program_in_tooltip", new string[] { MultiLanguageTable.GetText(Globals.office_scene.choosen_girl.girl_data.get_current_program().program.ToString()), (Globals.office_scene.choosen_girl.girl_data.get_tired_decrease_when_live_programe() * 100).ToString("F1") }) + "\n";
                tired_tool_tip.right_str += "\n";
                if (Globals.self.boss_data.manage.ability_level > 0)
                {
                    // The format "+#;-#;0" prints an explicit sign: an effect of -0.1 becomes
                    // "-10" and an effect of 0 becomes "0".
                    tired_tool_tip.left_str += MultiLanguageTable.GetText("boss_manage_ability_effect_tired_increase", new string[] { MultiLanguageTable.GetText(Globals.self.boss_data.manage.name + "_" + Globals.self.boss_data.manage.ability_level.ToString()), (Globals.self.boss_data.manage.get_current_effect_to_show_by_type(BossAbilityData.EffectType.decrease_girls_tired_increase) * 100).ToString("+#;-#;0") }) + "\n";
                }
                if (Globals.office_scene.choosen_girl.girl_data.room_data_ref.comfort > 0)
                {
                    // The comfort recovery factor is turned into a signed percent change: a factor
                    // of 0.9 gives -1 × (90 - 100) = +10, shown as "+10".
                    tired_tool_tip.left_str += MultiLanguageTable.GetText("room_comfort_effect_tired_increase", new string[] { Globals.office_scene.choosen_girl.girl_data.room_data_ref.comfort.ToString(), (-1.0f * (Globals.office_scene.choosen_girl.girl_data.room_data_ref.get_room_tired_recover_effect() * 100 - 100)).ToString("+#;-#;0") }) + "\n";
                }
                tired_tool_tip.left_str += "\n";
                tired_tool_tip.left_str += MultiLanguageTable.GetText(Globals.office_scene.choosen_girl.girl_data.GetTiredWorkCoef().tired_tip);
                // Vitality is the complement of tired: tired of 0.25 shows "75%" and fills three
                // quarters of the circle.
                vitality_number.text = ((1.0f - Globals.office_scene.choosen_girl.girl_data.tired) * 100).ToString("0") + "%";
                vitality_circle.fillAmount = 1 - Globals.office_scene.choosen_girl.girl_data.tired;
                satisfaction_tool_tip.left_str = string.Empty;
                satisfaction_tool_tip.right_str = string.Empty;
                satisfaction_tool_tip.left_str += MultiLanguageTable.GetText(Globals.office_scene.choosen_girl.girl_data.get_satisfaction_effect_str());
                satisfaction_tool_tip.right_str += string.Empty;
                // The too-tired satisfaction penalty lines appear only when tired is above 0.5.
                if (Globals.office_scene.choosen_girl.girl_data.tired > 0.5f)
                {
                    satisfaction_tool_tip.left_str += "\n\n";
                    satisfaction_tool_tip.right_str += "\n\n";
                    satisfaction_tool_tip.left_str += MultiLanguageTable.GetText("too_tired_to_decrease_satisfaction", new string[] { (Globals.office_scene.choosen_girl.girl_data.get_satisfaction_decrease_when_too_tired() * 100).ToString("F1") }) + "\n";
                    satisfaction_tool_tip.right_str += "\n";
                    if (Globals.office_scene.choosen_girl.girl_data.room_data_ref.comfort > 0)
                    {
                        // Here the format "-#;+#;0" swaps the signs: a factor of 1.2 gives 20,
                        // printed as "-20".
                        satisfaction_tool_tip.left_str += MultiLanguageTable.GetText("room_comfort_effect_satisfaction_decrease", new string[] { Globals.office_scene.choosen_girl.girl_data.room_data_ref.comfort.ToString(), ((Globals.office_scene.choosen_girl.girl_data.room_data_ref.get_room_satisfaction_increase_effect() - 1) * 100).ToString("-#;+#;0") }) + "\n";
                    }
                }
                satisfaction_number.text = (Globals.office_scene.choosen_girl.girl_data.satisfaction * 100).ToString("0") + "%";
                satisfaction_circle.fillAmount = Globals.office_scene.choosen_girl.girl_data.satisfaction;
                bad_public_opinion.text = (Globals.office_scene.choosen_girl.girl_data.bad_public_opinion_data.index * 100).ToString("0") + "%";
                bad_public_opinion_circle.fillAmount = Globals.office_scene.choosen_girl.girl_data.bad_public_opinion_data.index;

                int traffic_girl_get_value = 0;
                if (Globals.self.platform_signed == null || !Globals.self.platform_signed.is_platform_need_program(girl_ref.girl_data.get_current_program()))
                {
                    traffic_girl_get_value = 0;
                }
                else
                {
                    traffic_girl_get_value = Globals.self.platform_signed.get_traffic_to_program(girl_ref.girl_data.get_current_program());
                }
                // Total traffic is shown in units of ten thousand with two decimals: 123456
                // becomes "12.35W".
                traffic_girl_get.text = (girl_ref.girl_data.traffic_data.get_total_traffic() / 10000f).ToString("F2") + "W";
            }
        }
    }

    public override void FixedFrameFunc()
    {
        base.FixedFrameFunc();
        // Exposure counts as active only above Mathf.Epsilon; smaller values show the not-exposing
        // text, "0H" and an empty circle.
        if (Globals.office_scene.choosen_girl.girl_data.exposure > Mathf.Epsilon)
        {
            // A larger red ratio lowers green and blue equally: a ratio of 0.4 gives the color (1,
            // 0.6, 0.6).
            float red_ratio = Globals.office_scene.choosen_girl.girl_data.GetRedExposureRatio();
            Color temp_color = new Color(1, 1 - red_ratio, 1 - red_ratio);
            string temp_str = ColorUtility.ToHtmlStringRGBA(temp_color);
            exposure_tool_tip.left_str = string.Empty;
            exposure_tool_tip.left_str += MultiLanguageTable.GetText("exposuring_in_tooltip", new string[] { (Globals.office_scene.choosen_girl.girl_data.exposure * 100).ToString("F0") });
            exposure_time_number.text = Globals.GetTimeLastStr(Globals.office_scene.choosen_girl.girl_data.GetExposureTimeLast(), true);
            exposure_time_circle.fillAmount = Globals.office_scene.choosen_girl.girl_data.GetExposureDurationRatio();
        }
        else
        {
            exposure_tool_tip.left_str = string.Empty;
            exposure_tool_tip.left_str += MultiLanguageTable.GetText("girl_is_not_exposuring");
            exposure_time_number.text = "0H";
            exposure_time_circle.fillAmount = 0;
        }


        // While the girl is waiting, the countdown text is refreshed on each fixed step. Otherwise
        // the countdown is hidden, and update_result reapplies the level text and animation
        // visibility on every fixed step.
        if (girl_ref.girl_data.is_wait_for_report())
        {
            wait_for_report_time_count.gameObject.SetActive(true);
            string time_str = Globals.GetTimeLastStr(girl_ref.girl_data.wait_for_report_last_time, true);
            Globals.languageTable.SetText(wait_for_report_time_count, "wait_for_report_time_count", new string[] { time_str });
        }
        else
        {
            wait_for_report_time_count.gameObject.SetActive(false);
            update_result();
        }
        Canvas.ForceUpdateCanvases();
    }

    public void UpdateUI()
    {
        if (IsOpen())
        {
            if (Globals.office_scene.choosen_girl != null)
            {
                // A normalized y of 0 is the bottom of a ScrollRect, so the gift message list
                // follows new messages only when the view is already within the bottom tenth.
                if(gift_send_msgs_rect.normalizedPosition.y <= 0.1f)
                {
                    AutoScroll();
                }

                Globals.languageTable.SetText(girl_stage_name_text, "girl_stage_name", new string[] { girl_ref.girl_data.stage_name });

                // Program and voice names get their option level appended in full-width
                // parentheses; clothes get no level.
                program_icon.sprite = girl_ref.girl_data.live_programs.get_current_option_data().icon;
                Globals.languageTable.SetText(program_name, girl_ref.girl_data.live_programs.current.ToString());
                program_name.text += "（" + girl_ref.girl_data.live_programs.get_current_option_data().level.ToString() + "）";
                voice_icon.sprite = girl_ref.girl_data.voices.get_current_option_data().icon;
                Globals.languageTable.SetText(voice_name, girl_ref.girl_data.voices.current.ToString());
                voice_name.text += "（" + girl_ref.girl_data.voices.get_current_option_data().level.ToString() + "）";
                clothes_icon.sprite = girl_ref.girl_data.clothes.get_current_option_data().icon;
                Globals.languageTable.SetText(clothes_name, girl_ref.girl_data.clothes.current.ToString());

                // The match tooltips are hidden while the girl is in the player's
                // waiting-for-report list.
                if (!Globals.self.wait_for_report_girls.Contains(girl_ref.girl_data))
                {
                    program_tool_tip.gameObject.SetActive(true);
                    voice_tool_tip.gameObject.SetActive(true);
                    clothes_tool_tip.gameObject.SetActive(true);
                    program_tool_tip.left_str = MultiLanguageTable.GetText(girl_ref.girl_data.get_current_program().trend + "_desc");
                    voice_tool_tip.left_str = MultiLanguageTable.GetText(girl_ref.girl_data.get_current_voice_match_result_str());
                    clothes_tool_tip.left_str = MultiLanguageTable.GetText(girl_ref.girl_data.get_current_cloth_match_result_str());
                }
                else
                {
                    program_tool_tip.gameObject.SetActive(false);
                    voice_tool_tip.gameObject.SetActive(false);
                    clothes_tool_tip.gameObject.SetActive(false);
                }

                // The collect button becomes interactable as soon as one gift has a positive
                // count, and the loop stops there. With an empty list the button keeps whatever
                // state it had.
                foreach(var gift_gain in girl_ref.girl_data.gift_gain_list)
                {
                    if(gift_gain.count > 0)
                    {
                        collect_gifts_btn.interactable = true;
                        break;
                    }
                    else
                    {
                        collect_gifts_btn.interactable = false;
                    }
                }

                if (girl_ref.girl_data.is_wait_for_report())
                {
                    wait_for_report_time_count.gameObject.SetActive(true);
                    string time_str = Globals.GetTimeLastStr(girl_ref.girl_data.wait_for_report_last_time, true);
                    Globals.languageTable.SetText(wait_for_report_time_count, "wait_for_report_time_count", new string[] { time_str });
                }
                else
                {
                    wait_for_report_time_count.gameObject.SetActive(false);
                }

                Globals.languageTable.SetText(room_mgr_count, "room_mgr_count", new string[] { girl_ref.girl_data.live_room_mgrs.Count.ToString() });

                // Globals.test_fans_meeting forces the button on. Otherwise, below office level 1
                // the button is disabled and its hover tooltip enabled; from level 1 up the button
                // is enabled and the tooltip switched off.
                if(Globals.test_fans_meeting)
                {
                    fans_meeting_ui_btn.interactable = true;
                    fans_meeting_ui_btn.gameObject.GetComponent<TooltipMouseTrigger>().is_enabled = true;
                }
                else if (Globals.self.office_level < 1)
                {
                    fans_meeting_ui_btn.interactable = false;
                    fans_meeting_ui_btn.gameObject.GetComponent<TooltipMouseTrigger>().is_enabled = true;
                }
                else
                {
                    fans_meeting_ui_btn.interactable = true;
                    fans_meeting_ui_btn.gameObject.GetComponent<TooltipMouseTrigger>().is_enabled = false;
                }
            }
        }
    }

    public void PopGiftInTutorial()
    {
        // When no girl is chosen, the first hired girl is selected and the office scene's girl
        // info window is opened for her.
        if (Globals.office_scene.choosen_girl == null)
        {
            Globals.office_scene.choosen_girl = Globals.self.GetHiredGirl().girl_ref;
            Globals.office_scene.girl_info.Open();
        }
        // After a 0.1 delay, one gift is added to the first gift entry and to the gift list UI;
        // UpdateUI then sees a positive count and enables the collect button.
        SleepThenCallFunction(0.1f,()=> {
            girl_ref.girl_data.gift_gain_list[0].count += 1;
            gifts_list.add_gifts(Globals.self.gifts_list[0], 1);
            UpdateUI();
        });
    }

    public void OpenWechatBtn()
    {
        Globals.office_scene.OpenWechat(Globals.office_scene.choosen_girl);
    }

    public void OpenClearBadMsg()
    {
        Globals.office_scene.bad_public_opinion_shooter_wnd.Open();
    }

    public void Talk()
    {
        if(Globals.office_scene.choosen_girl != null)
        {
            // No bubble appears while the current program is sleep, but the next Talk is still
            // scheduled at the end.
            if (Globals.office_scene.choosen_girl.girl_data.get_current_program().program != LiveProgramData.LiveProgram.sleep)
            {
                string[] general_tired_lines = new string[] { "tired-1", "tired-2", "tired-3" };
                string[] general_not_satisfied_lines = new string[] { "not_satisfied-1", "not_satisfied-2" };
                talk.transform.parent.gameObject.SetActive(true);
                // The bubble hides again after 2 or 3, because integer Random.Range excludes its
                // maximum.
                SleepThenCallFunction(Random.Range(2, 4), () =>
                {
                    talk.transform.parent.gameObject.SetActive(false);
                });
                // Priority order: low satisfaction first, then high tiredness, then program lines.
                // Tiredness of exactly 0.5 matches none of the branches, so no new key is set and
                // the bubble shows its previous text.
                if (Globals.office_scene.choosen_girl.girl_data.satisfaction < 0.5f)
                {
                    Globals.languageTable.SetText(talk, general_not_satisfied_lines[Random.Range(0, general_not_satisfied_lines.Length)]);
                }
                else if (Globals.office_scene.choosen_girl.girl_data.tired > 0.5f)
                {
                    Globals.languageTable.SetText(talk, general_tired_lines[Random.Range(0, general_tired_lines.Length)]);
                }
                else if (Globals.office_scene.choosen_girl.girl_data.tired < 0.5f)
                {
                    var data = girl_ref.girl_data;
                    string key = string.Empty;
                    // These three programs share one pool of keys, moba_lines_0 to moba_lines_99.
                    if (data.live_programs.current == LiveProgramData.LiveProgram.dota || data.live_programs.current == LiveProgramData.LiveProgram.lol || data.live_programs.current == LiveProgramData.LiveProgram.wang_zhe_rong_yao)
                    {
                        key = "moba_lines_" + Random.Range(0, 100);
                    }
                    else if (data.live_programs.current == LiveProgramData.LiveProgram.guang_bo_ti_cao)
                    {
                        // This program reads its lines in order through a per-girl index that
                        // stops rising at 16, so once the index reaches 16 the key ending in 16
                        // repeats.
                        key = "guang_bo_ti_cao_lines_" + girl_ref.guang_bo_ti_cao_lines_idx;
                        girl_ref.guang_bo_ti_cao_lines_idx += 1;
                        if(girl_ref.guang_bo_ti_cao_lines_idx > 16)
                        {
                            girl_ref.guang_bo_ti_cao_lines_idx = 16;
                        }
                    }
                    else
                    {
                        key = data.live_programs.current.ToString() + "_lines_" + Random.Range(0, 100);
                    }
                    // A key missing from the language table falls back to a random general line,
                    // general_lines_0 to general_lines_11.
                    if (!MultiLanguageTable.table.ContainsKey(key))
                    {
                        key = "general_lines_" + Random.Range(0, 12);
                    }
                    Globals.languageTable.SetText(talk, key);
                }
                // The size fitters are recalculated so the bubble wraps the new text before the
                // canvas is refreshed.
                talk_size_fitter.SetLayoutHorizontal();
                talk_text_size_fitter.SetLayoutHorizontal();
                Canvas.ForceUpdateCanvases();
            }
        }
        // Rescheduled whether or not a line was shown, after 5 to 9, so the loop never stops on
        // its own.
        SleepThenCallFunction(Random.Range(5, 10), () =>
        {
            Talk();
        });
    }

    private void AutoScroll()
    {
        // Layout is refreshed first so the normalized position applies to the current content
        // size; (0, 0) is the bottom-left corner.
        Canvas.ForceUpdateCanvases();
        gift_send_msgs_rect.normalizedPosition = new Vector2(0, 0);
    }

    public void CollectGift()
    {
        SmallCommonWnd.open_collect_gifts_UI_in_girl_info(girl_ref);
    }

    public void AdjustSalary()
    {
        SmallCommonWnd.open_raise_salary_UI(Globals.office_scene.choosen_girl);
    }

    public void MakeNewsClicked()
    {
        // News can only be made with a signed platform; otherwise a tip pops up at promote_button.
        if (Globals.self.platform_signed == null)
        {
            Globals.tipDisplay.Msg("no_platform_signed", 0.25f, promote_button.transform);
        }
        else
        {
            SmallCommonWnd.open_make_news_UI();
        }
    }

    public void RestClicked()
    {
        SmallCommonWnd.open_rest_days_UI(Globals.office_scene.choosen_girl);
    }

    public void ArrangeLiveProgramBtnClicked()
    {
        // A girl who is waiting for a report cannot be rearranged directly; the confirmation
        // prompt appears instead.
        if (!Globals.self.wait_for_report_girls.Contains(Globals.office_scene.choosen_girl.girl_data))
        {
            arrange_live_program_wnd.girl_ref = Globals.office_scene.choosen_girl;
            arrange_live_program_wnd.Open();
        }
        else
        {
            arrange_change_when_waiting_report_tip();
        }
    }

    public void arrange_change_when_waiting_report_tip()
    {
        // Game time stays paused until yes or no is chosen, or until Close takes the no path.
        Globals.office_scene.PauseTime(true);
        arrange_change_when_waiting_report.SetActive(true);
        arrange_change_when_waiting_report_text.Begin();
    }

    public void yes_arrange_change_when_waiting_report()
    {
        arrange_change_when_waiting_report.SetActive(false);
        // The flag tells the arrange window that this change happens during a report wait.
        // line_idx is reset so the typed text starts from its first line the next time the prompt
        // appears.
        arrange_live_program_wnd.want_to_change_arrange_when_waiting_report = true;
        arrange_live_program_wnd.Open();
        arrange_change_when_waiting_report_text.line_idx = 0;
        Globals.office_scene.PauseTime(false);
    }

    public void no_arrange_change_when_waiting_report()
    {
        arrange_change_when_waiting_report.SetActive(false);
        arrange_change_when_waiting_report_text.line_idx = 0;
        Globals.office_scene.PauseTime(false);
    }

    public void rename_stage_name()
    {
        SmallCommonWnd.open_rename_girl_stage_name_UI(girl_ref);
    }

    public void live_room_mgr_btn_clicked()
    {
        room_mgrs_wnd.Open();
    }

    public void fire_girl_btn_clicked()
    {
        fire_girl_wnd.Open();
    }

    public override void Close()
    {
        base.Close();

        // Closing while the prompt is open takes the no path, so game time is unpaused.
        if(arrange_change_when_waiting_report.activeSelf)
        {
            no_arrange_change_when_waiting_report();
        }

    }

    public Sprite get_alter_sprite()
    {
        // Loads every sprite at this Resources path and returns the one with the matching name, or
        // null if none matches.
        Sprite[] spriteSheet = Resources.LoadAll<Sprite>("Animation/1_hx/Girl_1_hx");

        foreach (Sprite s in spriteSheet)
        {
            if (s.name == "11_1")
            {
                return s;
            }
        }

        return null;
    }

    public Texture2D get_alter_tex()
    {
        Sprite sprite = get_alter_sprite();
        if (sprite != null)
        {
            // Copies the sprite's pixels out of its texture, which may be an atlas, into a new
            // texture; GetPixels needs the source texture to be readable.
            Texture2D croppedTexture = new Texture2D((int)sprite.rect.width, (int)sprite.rect.height);
            Color[] pixels = sprite.texture.GetPixels(
                (int)sprite.textureRect.x,
                (int)sprite.textureRect.y,
                (int)sprite.textureRect.width,
                (int)sprite.textureRect.height
            );

            croppedTexture.SetPixels(pixels);
            // Apply uploads the pixel changes to the GPU before the texture is used.
            croppedTexture.Apply();
            return croppedTexture;
        }
        return null;
    }

    private AtlasRegion CreateRegion(Texture2D texture)
    {
        // The region covers the whole texture, unrotated, on a page the size of the texture with
        // clamped wrapping on both axes.
        AtlasRegion region = new AtlasRegion();

        region.width = texture.width;
        region.height = texture.height;
        region.originalWidth = texture.width;
        region.originalHeight = texture.height;
        region.rotate = false;

        region.page = new AtlasPage();
        region.page.name = texture.name;
        region.page.width = texture.width;
        region.page.height = texture.height;
        region.page.uWrap = TextureWrap.ClampToEdge;
        region.page.vWrap = TextureWrap.ClampToEdge;

        return region;
    }

    private Material CreateMeshAttachmentByTexture(Slot slot, Texture2D texture)
    {
        // Returns null and leaves the slot unchanged when the slot is null, its current attachment
        // is not a mesh, or the texture is null.
        if (slot == null)
        {
            return null;
        }

        MeshAttachment meshAttachment = slot.Attachment as MeshAttachment;
        if (meshAttachment == null || texture == null)
        {
            return null;
        }

        // The new attachment keeps the old mesh's bones, vertices, triangles and hull, so it
        // deforms the same way. It maps them onto the whole texture instead: U runs from 0 to 1
        // and V from 1 to 0, and UpdateUVs recomputes the final UVs from the copied RegionUVs.
        MeshAttachment newMeshAttachment = new MeshAttachment(meshAttachment.Name);
        newMeshAttachment.RendererObject = CreateRegion(texture);
        newMeshAttachment.Path = meshAttachment.Path;
        newMeshAttachment.Bones = meshAttachment.Bones;
        newMeshAttachment.Edges = meshAttachment.Edges;
        newMeshAttachment.Triangles = meshAttachment.triangles;
        newMeshAttachment.Vertices = meshAttachment.Vertices;
        newMeshAttachment.WorldVerticesLength = meshAttachment.WorldVerticesLength;
        newMeshAttachment.HullLength = meshAttachment.HullLength;
        newMeshAttachment.RegionRotate = false;
        newMeshAttachment.RegionU = 0f;
        newMeshAttachment.RegionV = 1f;
        newMeshAttachment.RegionU2 = 1f;
        newMeshAttachment.RegionV2 = 0f;
        newMeshAttachment.RegionUVs = meshAttachment.RegionUVs;
        newMeshAttachment.UpdateUVs();

        // A Sprites/Default material holding the texture is stored on the region's page as its
        // renderer object. The slot then shows the new attachment, and the material is returned to
        // the caller.
        Material material = new Material(Shader.Find("Sprites/Default"));
        material.mainTexture = texture;
        (newMeshAttachment.RendererObject as AtlasRegion).page.rendererObject = material;

        slot.Attachment = newMeshAttachment;
        return material;
    }

    public void refresh_skin(int girl_id)
    {
        // These edits change SlotData on the shared SkeletonData, which is the setup pose, so
        // every skeleton built from the same data asset sees them. SetSlotsToSetupPose at the end
        // applies them to this portrait.
        SkeletonData skeletonData = this.portrait_skeleton_graphic.Skeleton.data;
        // When Globals.steam_launch is set, slots 7, 8 and 2 return to attachments named like the
        // slot; otherwise they switch to the _hx names. Girl 1 gets the attachment named "11"
        // either way.
        if (!Globals.steam_launch)
        {
            if (girl_id == 1)
            {
                var slotData = skeletonData.FindSlot("11");
                slotData.AttachmentName = "11";
            }
            else if(girl_id == 5)
            {
                var slotData = skeletonData.FindSlot("7");
                slotData.AttachmentName = "7_hx";
            }
            else if (girl_id == 8)
            {
                var slotData = skeletonData.FindSlot("8");
                slotData.AttachmentName = "8_hx";
                slotData = skeletonData.FindSlot("2");
                slotData.attachmentName = "2_hx";
            }
        }
        else
        {
            if (girl_id == 1)
            {
                var slotData = skeletonData.FindSlot("11");
                slotData.AttachmentName = "11";
            }
            else if (girl_id == 5)
            {
                var slotData = skeletonData.FindSlot("7");
                slotData.AttachmentName = "7";
            }
            else if (girl_id == 8)
            {
                var slotData = skeletonData.FindSlot("8");
                slotData.AttachmentName = "8";
                slotData = skeletonData.FindSlot("2");
                slotData.attachmentName = "2";
            }
        }

        portrait_skeleton_graphic.Skeleton.SetSlotsToSetupPose();
    }

}
