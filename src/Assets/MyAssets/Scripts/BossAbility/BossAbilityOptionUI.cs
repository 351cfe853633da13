/*
 * A clickable option for one level of one boss ability. init_UI sets its localized label, draws
 * its state and wires the button to Choosed. UpdateUI picks a sprite by level band and colors by
 * comparing the ability's current level with this option's level. It shows the highlight frame
 * only when the boss ability window's current_choosed_option is this option. Choosed makes this
 * option the window's selection, redraws every option, fills the description area and refreshes
 * the level-up button. level_up opens the level-up dialog for the shared ability data.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossAbilityOptionUI : MonoBehaviour {

    public BossAbilityData data_ref;
    public int level;              //是该技能的第几级能力外观

    public Button btn;
    public MultiLanguageUIText option_name;
    public GameObject high_light_frame;


    /// <summary>
    /// Used two ways: as the background tint of unlocked options and as the label color of the
    /// current option, so the two states show swapped colors.
    /// </summary>
    Color pink_color = new Color(1f, 0.4627451f, 0.6f, 1f);

    //初始化ui选项显示
    public void init_UI()
    {
        // The text key is the ability name plus the level, so the PUA option at level 2 looks up
        // "PUA_2".
        Globals.languageTable.SetText(option_name, data_ref.name + "_" + level.ToString(), null);

        UpdateUI();

        //设置点击button的功能
        btn.onClick.RemoveAllListeners();
        // The listeners are removed first because the window calls init_UI on every Open; without
        // the removal each open would add one more Choosed call per click.
        btn.onClick.AddListener(() =>
        {
            Choosed();
        });
    }

    //更新ui选项显示
    public void UpdateUI()
    {
        // Example with ability_level 2: options at levels 0 and 1 are unlocked (pink background,
        // white text), level 2 is current (white background, pink text), and level 3 is locked.
        // The sprite band is the same in all three branches: level 0 uses suffix _0, levels 1–2
        // use _1, and level 3 and above use _2.
        if (data_ref.ability_level > level)     //ability_level大于该选项的level，确认为已解锁按钮
        {
            if(level == 0)
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_available_0");
            }
            else if(level <= 2){
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_available_1");
            }
            else
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_available_2");
            }
            GetComponent<Image>().color = pink_color;
            option_name.color = Color.white;

        }
        else if (data_ref.ability_level == level)      //ability_level等于instance的level，确认为当前按钮且是白色
        {
            if (level == 0)
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_available_0");
            }
            else if (level <= 2)
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_available_1");
            }
            else
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_available_2");
            }
            GetComponent<Image>().color = Color.white;
            option_name.color = pink_color;
        }
        else                                        //else为未解锁的当前按钮，确认为深色
        {
            if (level == 0)
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_unavailable_0");
            }
            else if (level <= 2)
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_unavailable_1");
            }
            else
            {
                GetComponent<Image>().sprite = Globals.GetBossAbilityOptionSpriteByName("button_boss_ability_skill_unavailable_2");
            }
            GetComponent<Image>().color = Color.white;
            option_name.color = Color.white;
        }

        //当前选中的按钮显示高亮框
        if(Globals.office_scene.boss_ability_wnd.current_choosed_option == this)
        {
            // This is a reference comparison with the window's selection. The window's update_UI
            // calls UpdateUI on every option, so the frame moves when the selection changes.
            high_light_frame.SetActive(true);
        }
        else
        {
            high_light_frame.SetActive(false);
        }

    }

    //选择能力的显示
    public void Choosed()
    {
        //改变当前选择的是这个
        Globals.office_scene.boss_ability_wnd.current_choosed_option = this;
        // current_choosed_option is assigned before update_UI so that the redraw moves the
        // highlight from the old option to this one.
        Globals.office_scene.boss_ability_wnd.update_UI();

        //更新右部ability desc区显示
        Globals.office_scene.boss_ability_wnd.current_choose_ability_name.text = option_name.text + "：";
        // The name line above appends a full-width colon to the label. The effect text is for this
        // option's level, not for the ability's current level.
        Globals.office_scene.boss_ability_wnd.current_choose_ability_effect.text = data_ref.get_effect_desc_by_level(level);

        //选择指向的均得更新升级按键状态
        Globals.office_scene.boss_ability_wnd.update_level_up_btn();
    }

    //升级按键功能
    public void level_up()
    {
        // Only the ability data is passed, not this option's level. The window enables the
        // level-up button only when this option is the next level above ability_level.
        SmallCommonWnd.open_boss_ability_level_up_UI(data_ref);
    }
}
