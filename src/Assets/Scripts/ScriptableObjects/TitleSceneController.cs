using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Steamworks;

// the level controller of the Title scene: the saved archives, and a new game
public class TitleSceneController : LevelController {

    public Transform archive_list;
    public InputField company_name_input;
    public Button easy_btn;
    public Button normal_btn;

    private List<ArchiveItem> archive_items = new List<ArchiveItem>();
    private static bool services_started;

    public override void Awake() {
        Globals.title_scene_controller = this;
        // the language table made afresh for each office, as its windows' Awakes add their lines to it
        Globals.languageTable = new MultiLanguageTable();
        base.Awake();
        // Steam and Countly start once, with the first Title scene, and the zipped archives are extracted then
        if (!services_started) {
            services_started = true;
            Globals.extract_zip();
            Globals.steam_launch = SteamAPI.Init();
            if (Globals.steam_launch) {
                Globals.achievements = new SteamStatsAndAchievements();
            }
            CountlyMethods.init_countly();
        }

        easy_btn.onClick.AddListener(() => {
            new_game(PlayerInfo.Difficulty.Easy);
        });
        normal_btn.onClick.AddListener(() => {
            new_game(PlayerInfo.Difficulty.Normal);
        });
        update_archive_list();
    }

    // one ArchiveItem for each archive saved in Archives/
    public void update_archive_list() {
        foreach (ArchiveItem item in archive_items) {
            Destroy(item.gameObject);
        }
        archive_items.Clear();

        string[] dirs = Directory.GetDirectories(Application.persistentDataPath + "/Archives/");
        for (int i = 0; i < dirs.Length; i++) {
            string archive_name = Path.GetFileName(dirs[i]);
            IniFile ini = new IniFile(archive_name + "/ini");
            PlayerInfo.Difficulty difficulty = (PlayerInfo.Difficulty)ini.get("difficulty", (int)PlayerInfo.Difficulty.Normal);

            ArchiveItem item = Instantiate(Resources.Load<GameObject>("Prefabs/ArchiveItem")).GetComponent<ArchiveItem>();
            item.name = archive_name;
            item.transform.SetParent(archive_list, false);
            item.gameObject.SetActive(true);
            item.archive_item_idx.text = (i + 1).ToString();
            Globals.languageTable.SetText(item.difficulty, difficulty.ToString() + "_difficulty");
            item.company_name.text = archive_name;
            item.cashAmount.text = ((int)ini.get("cashAmount", (double)Globals.initial_cash_by_sys)).ToString();
            item.game_time.text = ini.get("date", Globals.date_at_first.ToString());
            item.btn.onClick.AddListener(() => {
                start_game(archive_name, difficulty);
            });
            item.delete_button.onClick.AddListener(() => {
                delete_archive(archive_name);
            });
            archive_items.Add(item);
        }
    }

    public void new_game(PlayerInfo.Difficulty difficulty) {
        if (company_name_input.text != string.Empty) {
            start_game(company_name_input.text, difficulty);
        }
    }

    public void start_game(string archive_name, PlayerInfo.Difficulty difficulty) {
        if (new IniFile(archive_name + "/ini").get("is_game_over", false)) {
            return;   // a bankrupt company's archive is over: it can only be deleted
        }
        Globals.create_self_archive(archive_name, difficulty);
        SceneManager.LoadScene("office");
    }

    // the program ends on the Title: the archives are zipped, as the office zips them when it ends there
    private void OnApplicationQuit() {
        Globals.create_zip_and_delete_directory();
    }

    public void delete_archive(string archive_name) {
        string path = Application.persistentDataPath + "/Archives/" + archive_name;
        Directory.Delete(path, true);
        File.Delete(path + ".zip");
        update_archive_list();
    }
}
