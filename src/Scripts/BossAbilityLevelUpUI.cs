/*
 * Drives a window that previews one boss ability's current and next level, spends an ability point
 * to raise it, and then swaps to an after-upgrade panel. init_UI must run after ability_data_ref
 * is set, because it reads that ability's name and level to fill both panels. The buttons it wires
 * lead to try_level_up, which asks for confirmation first for the boss's PUA ability and then
 * calls level_up. level_up changes shared state on Globals.self.boss_data and on the ability
 * object, then refreshes the office scene's ability window and EX slider.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class BossAbilityLevelUpUI : CommonWindowUI
{
    public SmallCommonWnd small_common_wnd;
    public BossAbilityData ability_data_ref;
    public GameObject before_level_up_panel;
    public MultiLanguageUIText before_level_up_title;
    public MultiLanguageUIText current_ability_name;
    public MultiLanguageUIText current_ability_effect_desc;
    public MultiLanguageUIText next_ability_name;
    public MultiLanguageUIText next_ability_effect_desc;
    public Button level_up_btn;
    public MultiLanguageUIText btn_text;
    public GameObject after_level_up_panel;
    public MultiLanguageUIText after_level_up_title;
    public MultiLanguageUIText after_up_ability_name;
    public MultiLanguageUIText after_up_ability_effect_desc;
    public Button after_level_up_btn;

    public GameObject assist_dark_panel;
    public TypeWriterText assist_word;
    public Button just_do_it_btn;
    public Button let_me_think_btn;

    public override void init_UI()
    {
        base.init_UI();
        small_common_wnd.title.gameObject.SetActive(false);
        small_common_wnd.close_btn.gameObject.SetActive(false);
        small_common_wnd.panel_base.GetComponent<Image>().enabled = false;
        small_common_wnd.assist.SetActive(false);

        before_level_up_panel.SetActive(true);
        after_level_up_panel.SetActive(false);

        Globals.languageTable.SetText(before_level_up_title, ability_data_ref.name);
        Globals.languageTable.SetText(after_level_up_title, ability_data_ref.name);

        // Next-level texts use current_level + 1, so that value must be a valid index into the
        // ability's effect_list, which get_effect_desc_by_level reads for any level above 0.
        int current_level = ability_data_ref.ability_level;
        Globals.languageTable.SetText(current_ability_name, ability_data_ref.name + "_" + current_level.ToString());
        Globals.languageTable.SetText(next_ability_name, ability_data_ref.name + "_" + (current_level + 1).ToString());
        Globals.languageTable.SetText(after_up_ability_name, ability_data_ref.name + "_" + (current_level + 1).ToString());

        // At level 0 this description is the no-effect text instead of a list of effects.
        current_ability_effect_desc.text = ability_data_ref.get_effect_desc_by_level(current_level);
        next_ability_effect_desc.text = ability_data_ref.get_effect_desc_by_level(current_level + 1);
        after_up_ability_effect_desc.text = ability_data_ref.get_effect_desc_by_level(current_level + 1);

        // Listeners are cleared first so that calling init_UI again on the same window does not
        // stack handlers and run try_level_up several times per click.
        level_up_btn.onClick.RemoveAllListeners();
        after_level_up_btn.onClick.RemoveAllListeners();
        level_up_btn.onClick.AddListener(() => { try_level_up();});
        after_level_up_btn.onClick.AddListener(() => { small_common_wnd.Close(); });

        // The button is enabled only while the boss has a spare point; at 0 or below it is
        // disabled and carries a different label.
        if(Globals.self.boss_data.ability_point > 0)
        {
            level_up_btn.interactable = true;
            Globals.languageTable.SetText(btn_text, "ability_level_up");
        }
        else
        {
            level_up_btn.interactable = false;
            Globals.languageTable.SetText(btn_text, "no_ability_point");
        }
    }

    public void try_level_up()
    {

        // Matched by name against the boss's PUA ability, not by type; this ability goes through
        // the assist panel prompt before it levels up.
        if (ability_data_ref.name == Globals.self.boss_data.PUA.name)
        {
            assist_dark_panel.SetActive(true);

            just_do_it_btn.onClick.RemoveAllListeners();
            let_me_think_btn.onClick.RemoveAllListeners();

            just_do_it_btn.onClick.AddListener(() =>
            {
                assist_word.reset();
                assist_dark_panel.SetActive(false);
                level_up();
            });

            let_me_think_btn.onClick.AddListener(() =>
            {
                assist_word.reset();
                assist_dark_panel.SetActive(false);
            });
            // Both prompt buttons reset the typewriter text and hide the panel, but only
            // just_do_it_btn goes on to level_up.
            assist_word.Begin();
        }
        else
            level_up();
                      
    }

    /// <summary>
    /// Does not check ability_point itself; it relies on level_up_btn being disabled when no points
    /// are left.
    /// </summary>
    public void level_up()
    {
        before_level_up_panel.SetActive(false);
        after_level_up_panel.SetActive(true);

        // The level is raised in place on the shared ability object, so every reader of
        // ability_data_ref sees the new level at once.
        Globals.self.boss_data.ability_point--;
        ability_data_ref.ability_level++;

        // Reaching level 3 while running under Steam unlocks the max achievement that matches the
        // ability's exact runtime type; a type not listed here unlocks nothing.
        if (ability_data_ref.ability_level == 3 && Globals.steam_launch)
        {
            if (ability_data_ref.GetType() == typeof(CooperationAbility))
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.boss_coop_ability_max);
            }
            else if (ability_data_ref.GetType() == typeof(PublicRelationsAbility))
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.boss_public_relation_ability_max);
            }
            else if (ability_data_ref.GetType() == typeof(FinanceAbility))
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.boss_finance_ability_max);
            }
            else if (ability_data_ref.GetType() == typeof(ManageAbility))
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.boss_manage_ability_max);
            }
            else if (ability_data_ref.GetType() == typeof(BusinessTalkAbility))
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.boss_business_talk_ability_max);
            }
            else if (ability_data_ref.GetType() == typeof(PUAability))
            {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.boss_pua_ability_max);
            }
        }
     
        // These refreshes show the spent point and the new level outside this window.
        Globals.office_scene.boss_ability_wnd.update_UI();
        Globals.office_scene.boss_ability_wnd.update_level_up_btn();
        Globals.office_scene.update_EX_slider();
    }

    /// <summary>
    /// Closes through the same wrapper call that after_level_up_btn uses.
    /// </summary>
    public void close()
    {
        small_common_wnd.Close();
    }
}
