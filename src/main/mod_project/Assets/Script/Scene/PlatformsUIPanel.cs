/*
 * Opening pauses office time and rebuilds one button per available platform. A choice is kept
 * across rebuilds while it is still offered; otherwise it falls to the signed platform or the
 * first one. Signing and refreshing first charge cash through ChangeCash and go on only when that
 * succeeds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// 平台面板: 列出可签约的平台, 选一个签约, 或者花钱刷新平台
public class PlatformsUIPanel : Window {
    [HideInInspector]
    public PlatformData choosen_platform;

    public Button platform_btn_prefab;
    public Transform platform_btn_root;
    public Image platform_icon;
    public MultiLanguageUIText platform_name;
    public MultiLanguageUIText platform_desc;
    public MultiLanguageUIText traffic;
    public MultiLanguageUIText personas;
    public MultiLanguageUIText girl_need;
    public MultiLanguageUIText sign_cost;
    public GameObject signed_tip;
    public Button sign_btn;
    public Button refresh_btn;
    public MultiLanguageUIText refresh_cost;

    List<Button> platform_btns = new List<Button>();

    public override void Awake() {
        base.Awake();
        platform_btn_prefab.gameObject.SetActive(false);
        sign_btn.onClick.AddListener(() => { sign(); });
        refresh_btn.onClick.AddListener(() => { refresh(); });
    }

    public override void Open() {
        base.Open();
        Globals.office_scene.PauseTime(true);
        UpdateUI();
    }

    public override void Close() {
        Globals.office_scene.PauseTime(false);
        base.Close();
    }

    public void UpdateUI() {
        // The buttons are rebuilt from scratch each time because a refresh can change the list,
        // and show_choosen_platform relies on button i matching platform i.
        foreach (Button btn in platform_btns) {
            Destroy(btn.gameObject);
        }
        platform_btns.Clear();

        List<PlatformData> platforms = Globals.self.current_available_platforms;
        if (!platforms.Contains(choosen_platform)) {
            // The list must not be empty here. After a refresh the old choice is gone, so the
            // signed platform is kept if it is still listed.
            choosen_platform = platforms.Contains(Globals.self.platform_signed) ? Globals.self.platform_signed : platforms[0];
        }
        foreach (PlatformData platform in platforms) {
            Button btn = Instantiate(platform_btn_prefab);
            btn.transform.SetParent(platform_btn_root);
            btn.name = platform.name;
            btn.gameObject.SetActive(true);
            // The foreach variable is fresh on each pass since C# 5, so each button chooses its
            // own platform.
            btn.onClick.AddListener(() => { choose(platform); });
            platform_btns.Add(btn);
        }
        refresh_cost.text = "￥" + get_refresh_cost();
        show_choosen_platform();
    }

    void choose(PlatformData platform) {
        choosen_platform = platform;
        show_choosen_platform();
    }

    void show_choosen_platform() {
        for (int i = 0; i < platform_btns.Count; i++) {
            PlatformData platform = Globals.self.current_available_platforms[i];
            platform_btns[i].image.sprite = platform == choosen_platform ? platform.choosed_icon : platform.unchoosed_icon;
        }
        platform_icon.sprite = choosen_platform.choosed_icon;
        Globals.languageTable.SetText(platform_name, choosen_platform.name);
        Globals.languageTable.SetText(platform_desc, choosen_platform.desc);
        traffic.text = choosen_platform.get_original_total_traffic().ToString();
        string personas_str = string.Empty;
        foreach (Persona persona in choosen_platform.personas) {
            // Each persona line shows its name and its traffic share as a whole percent, so 0.35
            // shows as 35%.
            personas_str += MultiLanguageTable.GetText(persona.type.ToString()) + " " + (persona.traffic_ratio * 100f).ToString("F0") + "%\n";
        }
        personas.text = personas_str;
        girl_need.text = choosen_platform.girl_need_count.ToString();
        sign_cost.text = "￥" + choosen_platform.get_sign_cost().ToString("F0");

        bool is_signed = choosen_platform == Globals.self.platform_signed;
        signed_tip.SetActive(is_signed);
        // The signed platform cannot be signed again.
        sign_btn.interactable = !is_signed;
    }

    int get_refresh_cost() {
        // platform_level counts from 1, so level 1 reads entry 0.
        PlatformLevelData level_data = Globals.self.platform_level_data_list[Globals.self.platform_level - 1];
        // The base cost is truncated before the discount and the product is truncated again: 999.5
        // becomes 999, and 999 × 0.9 = 899.1 becomes 899.
        return (int)((int)level_data.refresh_platform_cost * Globals.self.boss_data.cooperation.get_current_effect_by_type(BossAbilityData.EffectType.decrease_refresh_expend));
    }

    void sign() {
        // The cost is passed as a negative change; when ChangeCash returns false, nothing else
        // happens.
        if (Globals.office_scene.ChangeCash(-choosen_platform.get_sign_cost(), sign_btn)) {
            Globals.office_scene.ChangeEX(BossExIncreaseDatas.sign_platform, sign_btn.transform.position + new Vector3(0, 60, 0), true);
            Globals.self.sign_new_platform(choosen_platform);
            // This is redrawn after signing so the signed tip shows and the sign button is
            // disabled; then progress is saved.
            show_choosen_platform();
            Globals.self.save_to_file();
            // Signing also advances the tutorial when it is at the platform step.
            if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_platforms_player_move) {
                Globals.self.assist_idx++;
                Globals.office_scene.NextAssist();
            }
        }
    }

    void refresh() {
        if (Globals.office_scene.ChangeCash(-get_refresh_cost(), refresh_btn)) {
            Globals.office_scene.ChangeEX(BossExIncreaseDatas.refresh_platforms, refresh_btn.transform.position + new Vector3(0, 60, 0), true);
            // This method does not rebuild the platform buttons itself.
            BigCommonWnd.open_wait_refresh_platform_UI();
        }
    }
}
