/*
 * The boss ability window. On Open it pauses game time, binds to the player's BossData and builds
 * the whole display. init_UI fills in the boss name, company, level and experience bar, binds each
 * of the six option arrays to its ability and initializes those options. update_UI redraws the
 * ability points and every option; an option's Choosed calls it after setting
 * current_choosed_option. update_level_up_btn and up_current_ability_level both act on that
 * selection, so an option must be chosen before they run. Close resumes game time.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossAbilityWnd : Window
{
    /// <summary>
    /// Because this field is static, it is shared by every instance for the life of the process, so
    /// only the very first Open runs the delayed first selection.
    /// </summary>
    private static bool first_open = true;

    public BossData boss_data_ref;

    //老板信息显示
    public MultiLanguageUIText boss_name;             
    public MultiLanguageUIText company_name;           
    public MultiLanguageUIText boss_level;             
    public MultiLanguageUIText boss_ability_point;
    public MultiLanguageUIText boss_EX_ratio;
    public Image Ex_slider_slip, Ex_slider_frame;

    //当前鼠标位置指向的能力和效果显示
    public MultiLanguageUIText current_choose_ability_name;
    public MultiLanguageUIText current_choose_ability_effect;


    public BossAbilityOptionUI[] cooperation_ability_options;
    public BossAbilityOptionUI[] public_relations_options;
    public BossAbilityOptionUI[] finance_options;
    public BossAbilityOptionUI[] manage_options;
    public BossAbilityOptionUI[] business_talk_options;
    public BossAbilityOptionUI[] PUA_options;

    public Button ability_level_up_btn;

    /// <summary>
    /// This is set only by BossAbilityOptionUI.Choosed and is read without a null check by
    /// update_level_up_btn and up_current_ability_level.
    /// </summary>
    [HideInInspector] public BossAbilityOptionUI current_choosed_option;


    public override void Open()
    {
        base.Open();

        // This pause is undone in Close.
        Globals.office_scene.PauseTime(true);
        

        // The window rebinds to the live boss data on each open, so levels and points gained since
        // the last open are shown.
        boss_data_ref = Globals.self.boss_data;
        init_UI();

        // On the first open the window is hidden and shown again after 0.1 s. At 0.15 s the first
        // cooperation option is chosen, which gives the description area and the level-up button a
        // selection. Later opens keep whatever option was chosen before.
        if (first_open)
        {
            first_open = false;
            gameObject.SetActive(false);
            Globals.office_scene.SleepThenCallFunction(0.1f, () =>
            {
                gameObject.SetActive(true);
            }, true);

            Globals.office_scene.SleepThenCallFunction(0.15f, () =>
            {
                cooperation_ability_options[0].Choosed();
            }, true);
        }

    }

    //设置所有可显示的UI
    public void init_UI()
    {
        //老板相关信息
        if (Application.isEditor)
        {
            // In the editor a fixed string is used. Under Steam the app owner's persona name is
            // used. Otherwise a different fixed string is used.
            Globals.languageTable.SetText(boss_name, "boss_name", new string[] { "啊啊啊啊" });
        }
        else if (Globals.steam_launch)
        {
            Steamworks.CSteamID id = Steamworks.SteamApps.GetAppOwner();
            Globals.languageTable.SetText(boss_name, "boss_name", new string[] { Steamworks.SteamFriends.GetFriendPersonaName(id) }) ;
        }
        else
        {
            Globals.languageTable.SetText(boss_name, "boss_name", new string[] { "咸鱼" });
        }
        
        Globals.languageTable.SetText(company_name, "company_name", new string[] { Globals.self.company_name });
        Globals.languageTable.SetText(boss_level, "boss_level", new string[] { boss_data_ref.boss_level.ToString() });

        // The bar width is the ratio times the frame width. Example: level 3 with EXP 600 needs
        // 1200, so the ratio is 0.5, the bar is half the frame and the label reads "50.0%". At max
        // level the bar is full and the label reads "MAX".
        if (boss_data_ref.boss_level < boss_data_ref.boss_max_level)
        {
            Ex_slider_slip.rectTransform.sizeDelta = new Vector2(boss_data_ref.get_EXP_ratio() * Ex_slider_frame.rectTransform.sizeDelta.x, Ex_slider_slip.rectTransform.sizeDelta.y);
            boss_EX_ratio.text = (boss_data_ref.get_EXP_ratio() * 100).ToString("F1") + "%";
        }
        else     //如果等级达到最大等级
        {
            Ex_slider_slip.rectTransform.sizeDelta = new Vector2(Ex_slider_frame.rectTransform.sizeDelta.x, Ex_slider_slip.rectTransform.sizeDelta.y);
            boss_EX_ratio.text = "MAX";
        }

        //每个技能
        foreach (BossAbilityOptionUI option in cooperation_ability_options) 
        {
            // Every option in an array shares the same ability object; the options differ only by
            // the level each one holds.
            option.data_ref = boss_data_ref.cooperation;
            option.init_UI();
        }
        foreach (BossAbilityOptionUI option in public_relations_options)
        {
            option.data_ref = boss_data_ref.public_relations;
            option.init_UI();
        }
        foreach (BossAbilityOptionUI option in finance_options)
        {
            option.data_ref = boss_data_ref.finance;
            option.init_UI();
        }
        foreach (BossAbilityOptionUI option in manage_options)
        {
            option.data_ref = boss_data_ref.manage;
            option.init_UI();
        }
        foreach (BossAbilityOptionUI option in business_talk_options)
        {
            option.data_ref = boss_data_ref.business_talk;
            option.init_UI();
        }
        foreach (BossAbilityOptionUI option in PUA_options)
        {
            option.data_ref = boss_data_ref.PUA;
            option.init_UI();
        }

        // This call also sets the ability point text, which nothing else in init_UI sets.
        update_UI();
    }

    //随鼠标操作可更新改变的
    public void update_UI()
    {
        //老板技能点数
        Globals.languageTable.SetText(boss_ability_point, "boss_ability_point", new string[] { boss_data_ref.ability_point.ToString() });
        // The orange color marks unspent points; the purple color marks zero points.
        if (boss_data_ref.ability_point > 0)
        {
            boss_ability_point.color = new Color(1f, 0.5019608f, 0f, 1f);
        }
        else
        {
            boss_ability_point.color = new Color(0.59607846f, 0.4627451f, 1f, 1f);
        }

        //每个技能的更新函数
        foreach (BossAbilityOptionUI option in cooperation_ability_options)
        {
            option.UpdateUI();
        }
        foreach (BossAbilityOptionUI option in public_relations_options)
        {
            option.UpdateUI();
        }
        foreach (BossAbilityOptionUI option in finance_options)
        {
            option.UpdateUI();
        }
        foreach (BossAbilityOptionUI option in manage_options)
        {
            option.UpdateUI();
        }
        foreach (BossAbilityOptionUI option in business_talk_options)
        {
            option.UpdateUI();
        }
        foreach (BossAbilityOptionUI option in PUA_options)
        {
            option.UpdateUI();
        }
    }

    //更新升级按键情况
    public void update_level_up_btn()
    {
        // Example: with ability_level 1, only the level 2 option enables the button; levels 0, 1
        // and 3 disable it. So abilities can only be raised one level at a time, in order.
        if (current_choosed_option.data_ref.ability_level + 1 == current_choosed_option.level)
        {
            Globals.office_scene.boss_ability_wnd.ability_level_up_btn.interactable = true;
        }
        else
        {
            Globals.office_scene.boss_ability_wnd.ability_level_up_btn.interactable = false;
        }
    }

    //升级按键功能
    public void up_current_ability_level()
    {
        // This needs current_choosed_option to be set, which the first Open arranges through its
        // delayed Choosed call.
        current_choosed_option.level_up();
    }

    public override void Close()
    {
        base.Close();

        // This matches the pause in Open.
        Globals.office_scene.PauseTime(false);
    }
}
