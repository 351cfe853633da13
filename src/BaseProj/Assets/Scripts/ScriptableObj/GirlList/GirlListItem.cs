/*
 * Drives one row of the girl list window for a single GirlData. initUI fills the parts that do not
 * change, which are the portrait, the stage name and the current program, voice and cloth icons,
 * and it wires the row's buttons. UpdateUI re-reads state on every call. It mirrors the room's
 * status icons, rebuilds the three tooltips and reformats the numeric fields. Each navigation
 * method closes the owning girl_list first, then passes the girl's Girl object to the office
 * scene's camera, its girl info window or its fire window.
 */
using UnityEngine;
using UnityEngine.UI;

public class GirlListItem : MonoBehaviour
{
    /// <summary>
    /// Owning list window; every navigation method closes it before switching view.
    /// </summary>
    public GirlList girl_list;
    /// <summary>
    /// Must be set before initUI. Its girl_ref is the scene Girl whose room icons UpdateUI mirrors
    /// and which the buttons act on.
    /// </summary>
    public GirlData girl_data_ref;
    // UI
    public Image head_portrait;
    public MultiLanguageUIText girl_name;
    
    public Image gift_icon;
    public Button gift_btn;
    
    public Image tired_icon;
    public Button tired_btn;
    
    public Image rest_icon;
    
    public MultiLanguageUIText fans_count;
    
    public MultiLanguageUIText salary;
    public MultiLanguageUIText room_mgr_salary;
    
    public MultiLanguageUIText gifts_income;
    public MultiLanguageUIText monthly_income;
    
    public MultiLanguageUIText tired;
    public MultiLanguageUIText satisfaction;
    public MultiLanguageUIText bad_public_opinion_index;
    
    public Image program_icon;
    public Image voice_icon;
    public Image cloth_icon;
    
    public TooltipController program_tool_tip;
    public TooltipController voice_tool_tip;
    public TooltipController cloth_tool_tip;
    
    public Button check_girl_in_office_btn;
    public Button check_girl_in_girl_info_btn;
    public Button fire_girl_btn;
    
    /// <summary>
    /// AddListener appends rather than replaces, so calling initUI twice on one row would run each
    /// handler twice per click; call it once per row.
    /// </summary>
    public void initUI()
    {
        head_portrait.sprite = girl_data_ref.portrait_static;
        girl_name.text = girl_data_ref.stage_name;
        
        program_icon.sprite = girl_data_ref.get_current_program().icon;
        voice_icon.sprite = girl_data_ref.get_current_voice().icon;
        cloth_icon.sprite = girl_data_ref.get_current_cloth().icon;
        

        gift_btn.onClick.AddListener(() => {
            SmallCommonWnd.open_collect_gifts_UI_in_girl_info(girl_data_ref.girl_ref);
        });

        // The girl is marked as chosen before the rest-days dialog for her is opened.
        tired_btn.onClick.AddListener(() => {
            girl_data_ref.girl_ref.Choosen();
            SmallCommonWnd.open_rest_days_UI(girl_data_ref.girl_ref);
        });

        check_girl_in_office_btn.onClick.AddListener(() => {
            check_girl_in_office();
        });
        check_girl_in_girl_info_btn.onClick.AddListener(() => {
            check_girl_in_girl_info();
        });
        fire_girl_btn.onClick.AddListener(() => {
            fire_girl();
        });

    }

    public void UpdateUI()
    {
        // These status icons copy whether the matching icon on the girl's room object is active,
        // instead of recomputing the condition here.
        if (girl_data_ref.girl_ref.room.gifts_icon.activeSelf)
        {
            gift_icon.gameObject.SetActive(true);
        }
        else
        {
            gift_icon.gameObject.SetActive(false);
        }

        if (girl_data_ref.girl_ref.room.tired_icon.activeSelf)
        {
            tired_icon.gameObject.SetActive(true);
        }
        else
        {
            tired_icon.gameObject.SetActive(false);
        }

        // While the room's rest icon is active, all three navigation buttons are disabled. They
        // come back on the first UpdateUI after that icon goes inactive.
        if (girl_data_ref.girl_ref.room.rest_statu_icon.activeSelf)
        {
            rest_icon.gameObject.SetActive(true);
            check_girl_in_office_btn.interactable = false;
            check_girl_in_girl_info_btn.interactable = false;
            fire_girl_btn.interactable = false;
        }
        else
        {
            rest_icon.gameObject.SetActive(false);
            check_girl_in_office_btn.interactable = true;
            check_girl_in_girl_info_btn.interactable = true;
            fire_girl_btn.interactable = true;
        }

        // A report wait time above Mathf.Epsilon means the fans report is still pending, so all
        // three tooltips show the same waiting text. Zero or a negative value falls through to the
        // detailed texts.
        if (girl_data_ref.wait_for_report_last_time > Mathf.Epsilon)
        {
            program_tool_tip.left_str = MultiLanguageTable.GetText("we_are_collecting_fans_report");
            voice_tool_tip.left_str = MultiLanguageTable.GetText("we_are_collecting_fans_report");
            cloth_tool_tip.left_str = MultiLanguageTable.GetText("we_are_collecting_fans_report");
        }
        else
        {
            // Program arguments are the localized program name, its level and the localized key
            // built from trend plus "_desc". Voice uses its match-result key in the third slot.
            // Cloth uses the no-level template with its style and match result.
            program_tool_tip.left_str = MultiLanguageTable.GetText("girl_live_option_has_level_in_tooltip", new string[] { MultiLanguageTable.GetText(girl_data_ref.get_current_program().program.ToString()), girl_data_ref.get_current_program().level.ToString(), MultiLanguageTable.GetText(girl_data_ref.get_current_program().trend + "_desc") });
            voice_tool_tip.left_str = MultiLanguageTable.GetText("girl_live_option_has_level_in_tooltip", new string[] { MultiLanguageTable.GetText(girl_data_ref.get_current_voice().style.ToString()), girl_data_ref.get_current_voice().level.ToString(), MultiLanguageTable.GetText(girl_data_ref.get_current_voice_match_result_str()) });
            cloth_tool_tip.left_str = MultiLanguageTable.GetText("girl_live_option_has_no_level_in_tooltip", new string[] { MultiLanguageTable.GetText(girl_data_ref.get_current_cloth().style.ToString()), MultiLanguageTable.GetText(girl_data_ref.get_current_cloth_match_result_str()) });
        }
        
        // Tooltips are refreshed after left_str is set, whichever branch ran.
        program_tool_tip.update_tool_tip();
        voice_tool_tip.update_tool_tip();
        cloth_tool_tip.update_tool_tip();

        Globals.languageTable.SetText(fans_count, "human_data_in_girl_list", new string[] { girl_data_ref.fans_data.show_fans_count() });

        Globals.languageTable.SetText(salary, "money_data_in_girl_list", new string[] { girl_data_ref.salary.ToString() });
        Globals.languageTable.SetText(room_mgr_salary, "money_data_in_girl_list", new string[] { girl_data_ref.get_live_room_mgrs_total_salary().ToString() });

        
        
        // Gift income is formatted with F0, which rounds. Monthly income is cast to int, which
        // truncates: 1234.7 shows as 1234 there, while F0 would show 1235.
        Globals.languageTable.SetText(gifts_income, "money_data_in_girl_list", new string[] { girl_data_ref.get_gifts_gain_total_value(girl_data_ref.gift_gain_list).ToString("F0") });
        Globals.languageTable.SetText(monthly_income, "money_data_in_girl_list", new string[] { ((int)girl_data_ref.money_earned_during_month).ToString() });

        // tired is kept in 0..1 and shown inverted, so tired 0.25 displays as "75%".
        tired.text = ((1 - girl_data_ref.tired) * 100).ToString("F0") + "%";
        satisfaction.text = (girl_data_ref.satisfaction * 100).ToString("F0") + "%";
        bad_public_opinion_index.text = (girl_data_ref.bad_public_opinion_data.index * 100).ToString("F0") + "%";
        
    }

    /// <summary>
    /// Closes the list and points the office camera at this girl.
    /// </summary>
    public void check_girl_in_office()
    {
        girl_list.Close();
        Globals.office_scene.campivot.LookAtGirl(girl_data_ref.girl_ref);
    }

    /// <summary>
    /// The scene's chosen girl is assigned before girl_info.Open is called.
    /// </summary>
    public void check_girl_in_girl_info()
    {
        girl_list.Close();
        Globals.office_scene.choosen_girl = girl_data_ref.girl_ref;
        Globals.office_scene.girl_info.Open();
    }

    /// <summary>
    /// Follows the same steps as check_girl_in_girl_info, then also opens the fire window on top of
    /// the girl info window.
    /// </summary>
    public void fire_girl()
    {
        girl_list.Close();
        Globals.office_scene.choosen_girl = girl_data_ref.girl_ref;
        Globals.office_scene.girl_info.Open();
        Globals.office_scene.girl_info.fire_girl_wnd.Open();
    }
}
