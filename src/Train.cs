/*
 * Builds and refreshes a tabbed training window for the chosen girl, with rows for facilities,
 * live programs, voices, clothes, snacks with three fitness levels, and her current shoes. Awake
 * clones option_prefab into the matching layouts, and the first Open collects those clones into
 * the option lists. Every Open then calls UpdateUI, which rebinds each row's icon, texts and
 * button from the girl's current data. Buttons never change data themselves: they pass the girl
 * and the chosen option to dialogs on BigCommonWnd and SmallCommonWnd. Open pauses office time and
 * Close resumes it, except while the live-program arrangement window is open; in that case Close
 * refreshes that window instead.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
public class Train : Window
{
    public WaitForTrainingUI wait_for_training_wnd;
    public ArrangeLiveProgram arrange_live_program_wnd;
    public GirlInfo girl_info_wnd;
    /// <summary>
    /// Tab pages. Each SwitchTo method activates one of them, and UpdateConsumeText reads their
    /// activeSelf to choose the cost label.
    /// </summary>
    public GameObject facilities_root, programs_root, voices_root, clothes_root, snack_root;
    /// <summary>
    /// Parents of the row clones. The rows under fitness_layout are later appended to
    /// snacks_options after the snack rows, and shoes_layout holds a single row.
    /// </summary>
    public GameObject facilities_layout, programs_layout, voices_layout, clothes_layout, snack_layout, fitness_layout, shoes_layout;

    /// <summary>
    /// Each SwitchTo method disables the button of the tab it shows, so the current tab cannot be
    /// clicked again.
    /// </summary>
    public Button facilities_tab_btn, programs_tab_btn, voices_tab_btn, clothes_tab_btn, snack_tab_btn;
    public MultiLanguageUIText options_consume;
    /// <summary>
    /// Static, so the layout workaround in Open runs once per program run, not once per Train
    /// instance.
    /// </summary>
    private static bool first_open = true;

    [HideInInspector]
    public List<GirlLiveOptionDataTrain> facilities_options, programs_options, voices_options, clothes_options, snacks_options;
    [HideInInspector]
    public GirlLiveOptionDataTrain shoes_option;
    /// <summary>
    /// Template cloned for every row. Each init method reads the GirlLiveOptionDataTrain component
    /// back from the clone, so the prefab must carry one.
    /// </summary>
    public GirlLiveOptionDataTrain option_prefab;
    /// <summary>
    /// Guards the one-time collection of rows in Open.
    /// </summary>
    bool initialized = false;
    bool is_opened_from_girl_info = false;

    public override void Awake()
    {
        base.Awake();

        // The init calls below label their rows from this girl's lists. Open reads the chosen girl
        // again before each refresh.
        this.girl_ref = Globals.office_scene.choosen_girl;

        // Rows must exist before the first Open, because Open collects them from these layouts.
        initUI<FacilityData.Facility, FacilityData>(this.girl_ref.girl_data.room_data_ref.facilities, facilities_layout, "btn_buy");
        initUI<LiveProgramData.LiveProgram, LiveProgramData>(this.girl_ref.girl_data.live_programs, programs_layout, "btn_learn");
        initUI<VoiceData.VoiceStyle, VoiceData>(this.girl_ref.girl_data.voices, voices_layout, "btn_learn");
        initUI<ClothStyleData.ClothStyleType, ClothStyleData>(this.girl_ref.girl_data.clothes, clothes_layout, "btn_buy");
        initSnackUI(Globals.self.snack_list, "btn_buy");
        initShoesUI(this.girl_ref.girl_data.shoes_datas, "exchange");
    }

    public override void Open()
    {
        base.Open();

        this.girl_ref = Globals.office_scene.choosen_girl;

        // First opening only. Passing true to GetComponentsInChildren also returns rows that are
        // currently inactive.
        if (!initialized)
        {
            initialized = true;
            facilities_options = new List<GirlLiveOptionDataTrain>(facilities_layout.GetComponentsInChildren<GirlLiveOptionDataTrain>(true));
            programs_options = new List<GirlLiveOptionDataTrain>(programs_layout.GetComponentsInChildren<GirlLiveOptionDataTrain>(true));
            voices_options = new List<GirlLiveOptionDataTrain>(voices_layout.GetComponentsInChildren<GirlLiveOptionDataTrain>(true));
            clothes_options = new List<GirlLiveOptionDataTrain>(clothes_layout.GetComponentsInChildren<GirlLiveOptionDataTrain>(true));
            snacks_options = new List<GirlLiveOptionDataTrain>(snack_layout.GetComponentsInChildren<GirlLiveOptionDataTrain>(true));
            shoes_option = shoes_layout.GetComponentInChildren<GirlLiveOptionDataTrain>(true);

            // Fitness rows are appended after the snack rows, so updateSnackOptions can address
            // them at the indices just past the last snack. For example, 4 snacks give snack rows
            // 0-3 and fitness rows 4-6.
            foreach (GirlLiveOptionDataTrain temp in fitness_layout.GetComponentsInChildren<GirlLiveOptionDataTrain>(true))
            {
                snacks_options.Add(temp);
            }

            // Makes programs the default tab. This also sets the cost label and plays the tab
            // sound.
            SwitchToPrograms();
        }

        // Runs on every opening, so costs, levels and buttons reflect anything bought or trained
        // since the last opening.
        UpdateUI();

        // When this window opens over the live-program arrangement window, time is not paused
        // here. Close matches this by refreshing that window instead of resuming time.
        if (!Globals.office_scene.arrange_live_program_wnd.IsOpen())
        {
            Globals.office_scene.PauseTime(true);
        }

        if (first_open)//第一次打开时需要重设布局,用于解决Layout未正确生成位置的问题
        {
            first_open = false;
            this.gameObject.SetActive(false);
            // The reactivation is deferred through the office scene's timer, so Open returns with
            // the window inactive and it reappears 0.1 seconds later.
            Globals.office_scene.SleepThenCallFunction(0.1f, delegate () { this.gameObject.SetActive(true); }, true);
        }
    }

    /// <summary>
    /// Creates one row for each value of the Style enum, not one for each entry in option_list.
    /// Each row's name uses the enum value's name as its language key.
    /// </summary>
    public void initUI<Style, Data>(GirlData.GirlLiveOptionList<Style, Data> option_list, GameObject father, string btn_str)
    {
        foreach (Style an_option in Enum.GetValues(typeof(Style)))
        {
            GirlLiveOptionData data = option_list.get_option_data_by_style(an_option) as GirlLiveOptionData;

            // SetParent keeps the world transform by default. Resetting local scale, rotation and
            // position puts the clone at the layout's origin at unit scale, and the layout group
            // then places it.
            GameObject instance = GameObject.Instantiate(this.option_prefab.gameObject);
            instance.transform.SetParent(father.transform);
            instance.transform.localScale = Vector3.one;
            instance.transform.localRotation = Quaternion.identity;
            instance.transform.localPosition = Vector3.zero;

            GirlLiveOptionDataTrain live_option_ui = instance.GetComponent<GirlLiveOptionDataTrain>();

            Globals.languageTable.SetText(live_option_ui.name_text, an_option.ToString());

            //服装和设施升级以后才显示升级等级
            if (this.girl_ref.girl_data.room_data_ref.facilities.is_data_contained(data as FacilityData) ||
                this.girl_ref.girl_data.clothes.is_data_contained(data as ClothStyleData))
            {
                live_option_ui.level.gameObject.SetActive(false);
            }
            else
            {
                Globals.languageTable.SetText(live_option_ui.level, data.level.ToString());
            }

            // The clones are activated here, and UpdateUI later hides any row that has no matching
            // data.
            instance.SetActive(true);

        }
    }

    /// <summary>
    /// Only one shoes row exists. It shows the currently selected shoes rather than every style,
    /// and updataShoesOption refreshes it later.
    /// </summary>
    public void initShoesUI(GirlData.GirlLiveOptionList<ShoesData.ShoesStyle, ShoesData> shoes_datas, string btn_str)
    {
        GameObject instance = GameObject.Instantiate(this.option_prefab.gameObject);
        instance.transform.SetParent(shoes_layout.transform);
        instance.transform.localScale = Vector3.one;
        instance.transform.localRotation = Quaternion.identity;
        instance.transform.localPosition = Vector3.zero;

        GirlLiveOptionDataTrain live_option_ui = instance.GetComponent<GirlLiveOptionDataTrain>();

        Globals.languageTable.SetText(live_option_ui.name_text, this.girl_ref.girl_data.shoes_datas.get_current_option_data().style.ToString());
        live_option_ui.level.text = string.Empty;

        instance.SetActive(true);
    }

    /// <summary>
    /// Snack rows go under snack_layout in snack_list order. Three fitness rows then go under
    /// fitness_layout.
    /// </summary>
    public void initSnackUI(List<Snack> snack_list, string btn_str)
    {
        foreach (Snack snack in snack_list)
        {
            GameObject instance = GameObject.Instantiate(this.option_prefab.gameObject);
            instance.transform.SetParent(snack_layout.transform);
            instance.transform.localScale = Vector3.one;
            instance.transform.localRotation = Quaternion.identity;
            instance.transform.localPosition = Vector3.zero;

            GirlLiveOptionDataTrain live_option_ui = instance.GetComponent<GirlLiveOptionDataTrain>();

            Globals.languageTable.SetText(live_option_ui.name_text, snack.name);

            instance.SetActive(true);
        }

        for (int i = 0; i < 3; i++)//要插入3种不同强度的锻炼
        {
            GameObject instance = GameObject.Instantiate(this.option_prefab.gameObject);
            instance.transform.SetParent(fitness_layout.transform);
            instance.transform.localScale = Vector3.one;
            instance.transform.localRotation = Quaternion.identity;
            instance.transform.localPosition = Vector3.zero;

            GirlLiveOptionDataTrain live_option_ui = instance.GetComponent<GirlLiveOptionDataTrain>();

            // The keys fitness_0 to fitness_2 match the Fitness(i) objects that updateSnackOptions
            // builds for these rows.
            Globals.languageTable.SetText(live_option_ui.name_text, "fitness_" + i.ToString());

            instance.SetActive(true);
        }
    }

    /// <summary>
    /// Rebinds every tab from current data, whichever tab is visible, then refreshes the cost label
    /// for the visible tab. It needs the option lists that the first Open fills.
    /// </summary>
    public void UpdateUI()
    {
        updateFacilityOptions(facilities_options);
        updateTrainOptions<LiveProgramData.LiveProgram, LiveProgramData>(this.girl_ref.girl_data.live_programs, programs_options);
        updateTrainOptions<VoiceData.VoiceStyle, VoiceData>(this.girl_ref.girl_data.voices, voices_options);
        updateBuyOptions<ClothStyleData.ClothStyleType, ClothStyleData>(this.girl_ref.girl_data.clothes, clothes_options);
        updateSnackOptions(Globals.self.snack_list, snacks_options);
        updataShoesOption(shoes_option);

        UpdateConsumeText();
    }

    /// <summary>
    /// Checks the roots in a fixed order and uses the first active one. When only snack_root is
    /// active, no branch matches and options_consume keeps its previous text.
    /// </summary>
    public void UpdateConsumeText()
    {
        if (facilities_root.activeSelf == true)
        {
            Globals.languageTable.SetText(options_consume, "buy_facility");
        }
        else if (programs_root.activeSelf == true)
        {
            Globals.languageTable.SetText(options_consume, "train_program");
        }
        else if (voices_root.activeSelf == true)
        {
            Globals.languageTable.SetText(options_consume, "train_voice");
        }
        else if (clothes_root.activeSelf == true)
        {
            Globals.languageTable.SetText(options_consume, "buy_clothes");
        }
    }

    /// <summary>
    /// Each SwitchTo method disables its own tab button, shows its own root, hides the other roots,
    /// updates the cost label and plays a switch sound loaded through Resources.Load.
    /// </summary>
    public void SwitchToFacilities()
    {
        facilities_tab_btn.interactable = false;
        programs_tab_btn.interactable = true;
        voices_tab_btn.interactable = true;
        clothes_tab_btn.interactable = true;
        snack_tab_btn.interactable = true;

        facilities_root.SetActive(true);
        if (programs_root != null) programs_root.SetActive(false);
        if (voices_root != null) voices_root.SetActive(false);
        if (clothes_root != null) clothes_root.SetActive(false);
        if (snack_root != null) snack_root.SetActive(false);

        UpdateConsumeText();
        audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/switch_tab"));
    }

    /// <summary>
    /// Also called from the first Open.
    /// </summary>
    public void SwitchToPrograms()
    {
        facilities_tab_btn.interactable = true;
        programs_tab_btn.interactable = false;
        voices_tab_btn.interactable = true;
        clothes_tab_btn.interactable = true;
        snack_tab_btn.interactable = true;

        facilities_root.SetActive(false);
        if (programs_root != null) programs_root.SetActive(true);
        if (voices_root != null) voices_root.SetActive(false);
        if (clothes_root != null) clothes_root.SetActive(false);
        if (snack_root != null) snack_root.SetActive(false);

        UpdateConsumeText();
        audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/switch_tab"));
    }

    public void SwitchToVoices()
    {
        facilities_tab_btn.interactable = true;
        programs_tab_btn.interactable = true;
        voices_tab_btn.interactable = false;
        clothes_tab_btn.interactable = true;
        snack_tab_btn.interactable = true;

        facilities_root.SetActive(false);
        if (programs_root != null) programs_root.SetActive(false);
        if (voices_root != null) voices_root.SetActive(true);
        if (clothes_root != null) clothes_root.SetActive(false);
        if (snack_root != null) snack_root.SetActive(false);

        UpdateConsumeText();
        audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/switch_tab"));
    }

    public void SwitchToClothes()
    {
        facilities_tab_btn.interactable = true;
        programs_tab_btn.interactable = true;
        voices_tab_btn.interactable = true;
        clothes_tab_btn.interactable = false;
        snack_tab_btn.interactable = true;

        facilities_root.SetActive(false);
        if (programs_root != null) programs_root.SetActive(false);
        if (voices_root != null) voices_root.SetActive(false);
        if (clothes_root != null) clothes_root.SetActive(true);
        if (snack_root != null) snack_root.SetActive(false);

        UpdateConsumeText();
        audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/switch_tab"));
    }

    /// <summary>
    /// This tab also hosts the fitness rows, which come after the snack rows in the same list.
    /// </summary>
    public void SwitchToSnack()
    {
        facilities_tab_btn.interactable = true;
        programs_tab_btn.interactable = true;
        voices_tab_btn.interactable = true;
        clothes_tab_btn.interactable = true;
        snack_tab_btn.interactable = false;

        facilities_root.SetActive(false);
        if (programs_root != null) programs_root.SetActive(false);
        if (voices_root != null) voices_root.SetActive(false);
        if (clothes_root != null) clothes_root.SetActive(false);
        if (snack_root != null) snack_root.SetActive(true);

        UpdateConsumeText();
        audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/switch_tab"));
    }

    /// <summary>
    /// Walks the facility list and the row list in step, so facility i is bound to row i. The loop
    /// stops at the shorter of the two lists, and rows past that point stay hidden.
    /// </summary>
    void updateFacilityOptions(List<GirlLiveOptionDataTrain> option_dev_uis)
    {
        GirlData.GirlLiveOptionList<FacilityData.Facility, FacilityData> options = girl_ref.room.room_data_ref.facilities;

        // Hide every row first, so rows without a matching facility stay hidden.
        for (int i = 0; i < option_dev_uis.Count; i++)
        {
            option_dev_uis[i].gameObject.SetActive(false);
        }

        int option_count = 0, dev_ui_count = 0;
        while (option_count < options.get_count() && dev_ui_count < option_dev_uis.Count)
        {
            FacilityData facility_data = options.get_option_data_by_idx(option_count);

            // desk, background_board and all_others are not offered here. Their row is hidden but
            // still consumes its slot, so each later facility keeps its own index.
            if ((facility_data.type == FacilityData.Facility.desk) || (facility_data.type == FacilityData.Facility.background_board) || (facility_data.type == FacilityData.Facility.all_others))
            {
                option_dev_uis[dev_ui_count].gameObject.SetActive(false);
                option_count++;
                dev_ui_count++;
                continue;
            }

            // falsies are offered only when Globals.steam_launch is true.
            if (Globals.steam_launch == false && (facility_data.type == FacilityData.Facility.falsies))
            {
                option_dev_uis[dev_ui_count].gameObject.SetActive(false);
                option_count++;
                dev_ui_count++;
                continue;
            }

            option_dev_uis[dev_ui_count].gameObject.SetActive(true);
            option_dev_uis[dev_ui_count].data_ref = facility_data;

            // A level 0 facility shows its level_0_icon. Otherwise the background board uses the
            // current board's icon, and every other facility uses its own icon.
            if (facility_data.level == 0)
            {
                option_dev_uis[dev_ui_count].icon.sprite = facility_data.level_0_icon;
            }
            else if (facility_data.type == FacilityData.Facility.background_board)
            {
                option_dev_uis[dev_ui_count].icon.sprite = girl_ref.girl_data.room_data_ref.bg_board_datas.get_current_option_data().icon;
            }
            else
            {
                option_dev_uis[dev_ui_count].icon.sprite = facility_data.icon;
            }

            if (facility_data.type == FacilityData.Facility.background_board)//背景是专属交换
            {
                Globals.languageTable.SetText(option_dev_uis[dev_ui_count].name_text, this.girl_ref.girl_data.room_data_ref.bg_board_datas.get_current_option_data().style.ToString());
                Globals.languageTable.SetText(option_dev_uis[dev_ui_count].desc, this.girl_ref.girl_data.room_data_ref.bg_board_datas.get_current_option_data().style.ToString() + "_desc");
                option_dev_uis[dev_ui_count].level.gameObject.SetActive(false);

                // At level 0 the board offers buying, and at any higher level it offers an
                // exchange. Both buttons open the board exchange dialog.
                if (facility_data.level == 0)
                {
                    Globals.languageTable.SetText(option_dev_uis[dev_ui_count].btn_text, "btn_buy");
                }
                else
                {
                    Globals.languageTable.SetText(option_dev_uis[dev_ui_count].btn_text, "exchange");
                }
                option_dev_uis[dev_ui_count].btn_dev.gameObject.SetActive(true);
                option_dev_uis[dev_ui_count].btn_dev.interactable = true;
                option_dev_uis[dev_ui_count].btn_dev.onClick.RemoveAllListeners();
                option_dev_uis[dev_ui_count].btn_dev.onClick.AddListener(delegate () { exchange_background_board(); });
            }
            else
            {
                if (facility_data.highest_level > 1)//能升级的设施,以如下方式显示
                {
                    // An upgradable facility at level 0 is named after next_name. At level 2, for
                    // example, it shows name with a "level 2" label.
                    if (facility_data.level == 0)
                    {
                        Globals.languageTable.SetText(option_dev_uis[dev_ui_count].name_text, facility_data.next_name);
                        Globals.languageTable.SetText(option_dev_uis[dev_ui_count].desc, facility_data.next_name + "_desc");
                    }
                    else
                    {
                        Globals.languageTable.SetText(option_dev_uis[dev_ui_count].name_text, facility_data.name);
                        Globals.languageTable.SetText(option_dev_uis[dev_ui_count].desc, facility_data.name + "_desc");
                    }

                    if (facility_data.level > 0)
                    {
                        Globals.languageTable.SetText(option_dev_uis[dev_ui_count].level, "level", facility_data.level.ToString());
                        option_dev_uis[dev_ui_count].level.gameObject.SetActive(true);
                    }
                    else
                    {
                        // At level 0 the label object stays active but its text is empty.
                        option_dev_uis[dev_ui_count].level.text = string.Empty;
                        option_dev_uis[dev_ui_count].level.gameObject.SetActive(true);
                    }
                }
                else  //不能升级的设施,原样显示
                {
                    Globals.languageTable.SetText(option_dev_uis[dev_ui_count].name_text, facility_data.name);
                    Globals.languageTable.SetText(option_dev_uis[dev_ui_count].desc, facility_data.name + "_desc");
                    option_dev_uis[dev_ui_count].level.gameObject.SetActive(false);
                }

                if (facility_data.level < facility_data.highest_level)//没达到最高等级
                {
                    // Office level gate: with office_level_need 3 and office level 2, the button
                    // shows need_high_level_office and is disabled. The click listener below is
                    // still attached.
                    if (facility_data.office_level_need > Globals.self.office_level)
                    {
                        Globals.languageTable.SetText(option_dev_uis[dev_ui_count].btn_text, "need_high_level_office");
                        option_dev_uis[dev_ui_count].btn_dev.interactable = false;
                    }
                    else
                    {
                        // Level 0 shows buy_cost and higher levels show upgrade_cost. Both display
                        // the cost formatted with F0, so 120.6 shows as 121.
                        string btn_icon_str = "buy_cost";

                        if (facility_data.level > 0)
                        {
                            btn_icon_str = "upgrade_cost";
                        }

                        Globals.languageTable.SetText(option_dev_uis[dev_ui_count].btn_text, btn_icon_str, facility_data.get_train_or_learn_cost().ToString("F0"));
                        option_dev_uis[dev_ui_count].btn_dev.interactable = true;
                    }

                    option_dev_uis[dev_ui_count].btn_dev.gameObject.SetActive(true);

                    option_dev_uis[dev_ui_count].btn_dev.onClick.RemoveAllListeners();
                    // facility_data is declared inside the loop, so each listener captures its own
                    // facility.
                    option_dev_uis[dev_ui_count].btn_dev.onClick.AddListener(delegate () { train(facility_data, facility_data.name); });
                }
                else
                {
                    // At highest_level the button reads already_buy, is disabled and loses its
                    // listeners.
                    Globals.languageTable.SetText(option_dev_uis[dev_ui_count].btn_text, "already_buy");
                    option_dev_uis[dev_ui_count].btn_dev.interactable = false;
                    option_dev_uis[dev_ui_count].btn_dev.onClick.RemoveAllListeners();
                }
            }

            option_count++;
            dev_ui_count++;
        }
    }

    /// <summary>
    /// The shoes row is always shown with the current shoes and an exchange button. It has no level
    /// and no cost.
    /// </summary>
    void updataShoesOption(GirlLiveOptionDataTrain option)
    {
        ShoesData shoes_data = girl_ref.girl_data.shoes_datas.get_current_option_data();

        option.gameObject.SetActive(true);

        option.icon.sprite = shoes_data.icon;

        Globals.languageTable.SetText(option.name_text, shoes_data.style.ToString());
        option.level.text = string.Empty;

        Globals.languageTable.SetText(option.desc, shoes_data.style.ToString() + "_desc");

        Globals.languageTable.SetText(option.btn_text, "exchange");
        option.btn_dev.interactable = true;

        option.btn_dev.gameObject.SetActive(true);

        // Listeners are cleared before one is added, because UpdateUI runs on every Open. Without
        // the clear, each opening would add another exchange handler.
        option.btn_dev.onClick.RemoveAllListeners();

        option.btn_dev.onClick.AddListener(delegate () { exchange_shoes(); });
    }

    /// <summary>
    /// Binds snacks to the first rows of snacks_options and the three fitness options to the rows
    /// just after them. This depends on the row order from initSnackUI and Open: with 5 snacks the
    /// list holds 8 rows, snacks at 0-4 and fitness levels 0-2 at rows 5-7.
    /// </summary>
    void updateSnackOptions(List<Snack> snack_list, List<GirlLiveOptionDataTrain> option_dev_uis)
    {
        for (int i = 0; i < option_dev_uis.Count; i++)
        {
            option_dev_uis[i].gameObject.SetActive(false);
        }

        int option_count = 0, dev_ui_count = 0;
        while (option_count < snack_list.Count && dev_ui_count < option_dev_uis.Count)
        {
            Snack snack = snack_list[option_count];

            // Rows are indexed by option_count. dev_ui_count advances with it and only bounds the
            // loop.
            option_dev_uis[option_count].gameObject.SetActive(true);

            option_dev_uis[option_count].icon.sprite = snack.icon;

            Globals.languageTable.SetText(option_dev_uis[option_count].name_text, snack.name);
            option_dev_uis[option_count].level.text = string.Empty;

            Globals.languageTable.SetText(option_dev_uis[option_count].desc, snack.name + "_desc");

            string btn_icon_str = "buy_cost";
            // A snack always shows buy_cost with get_price formatted with F0. The button is always
            // enabled.
            Globals.languageTable.SetText(option_dev_uis[option_count].btn_text, btn_icon_str, snack.get_price().ToString("F0"));
            option_dev_uis[option_count].btn_dev.interactable = true;

            option_dev_uis[option_count].btn_dev.gameObject.SetActive(true);

            option_dev_uis[option_count].btn_dev.onClick.RemoveAllListeners();
            // snack is declared inside the loop, so each listener buys its own snack.
            option_dev_uis[option_count].btn_dev.onClick.AddListener(delegate () { buy_snack(snack); });

            option_count++;
            dev_ui_count++;
        }

        // Here option_count equals the number of snacks bound above, which is where the fitness
        // rows start.
        for (int i = 0; i < 3; i++)
        {
            // A new Fitness is built for each intensity 0-2 on every refresh. The row's icon, its
            // price and the object captured by the click listener all come from it.
            Fitness fitness = new Fitness(i);

            option_dev_uis[option_count + i].gameObject.SetActive(true);

            option_dev_uis[option_count + i].icon.sprite = fitness.icon;

            Globals.languageTable.SetText(option_dev_uis[option_count + i].name_text, "fitness_" + i.ToString());
            option_dev_uis[option_count + i].level.text = string.Empty;

            Globals.languageTable.SetText(option_dev_uis[option_count + i].desc, "fitness_" + i.ToString() + "_desc");

            string btn_icon_str = "fitness_cost";
            Globals.languageTable.SetText(option_dev_uis[option_count + i].btn_text, btn_icon_str, fitness.get_price().ToString("F0"));
            option_dev_uis[option_count + i].btn_dev.interactable = true;

            option_dev_uis[option_count + i].btn_dev.gameObject.SetActive(true);

            option_dev_uis[option_count + i].btn_dev.onClick.RemoveAllListeners();
            option_dev_uis[option_count + i].btn_dev.onClick.AddListener(delegate () { do_fitness(fitness); });
        }
    }

    /// <summary>
    /// Used for clothes. Row i shows item i with icon, name and description but no level label, and
    /// has a buy button until the item reaches highest_level.
    /// </summary>
    void updateBuyOptions<Style, Data>(GirlData.GirlLiveOptionList<Style, Data> option_list, List<GirlLiveOptionDataTrain> option_dev_uis)
    {

        for (int i = 0; i < option_dev_uis.Count; i++)
        {
            option_dev_uis[i].gameObject.SetActive(false);
        }

        int option_count = 0, dev_ui_count = 0;
        while (option_count < option_list.get_count() && dev_ui_count < option_dev_uis.Count)
        {
            GirlLiveOptionData data = option_list.get_option_data_by_idx(option_count) as GirlLiveOptionData;
            // style_str is the style's enum name, passed to train together with the data.
            string style_str = option_list.get_option_style_by_idx(option_count).ToString();

            option_dev_uis[option_count].gameObject.SetActive(true);
            option_dev_uis[option_count].data_ref = data;


            // Items not yet bought (level 0) show level_0_icon, and owned items show icon.
            if (data.level == 0)
            {
                option_dev_uis[option_count].icon.sprite = data.level_0_icon;
            }
            else
            {
                option_dev_uis[option_count].icon.sprite = data.icon;
            }

            Globals.languageTable.SetText(option_dev_uis[option_count].name_text, data.name);

            Globals.languageTable.SetText(option_dev_uis[option_count].desc, data.name + "_desc");
            option_dev_uis[option_count].level.gameObject.SetActive(false);

            if (data.level < data.highest_level)
            {
                string btn_icon_str = "buy_cost";
                Globals.languageTable.SetText(option_dev_uis[option_count].btn_text, btn_icon_str, data.get_train_or_learn_cost().ToString("F0"));
                option_dev_uis[option_count].btn_dev.interactable = true;

                option_dev_uis[option_count].btn_dev.gameObject.SetActive(true);

                option_dev_uis[option_count].btn_dev.onClick.RemoveAllListeners();
                option_dev_uis[option_count].btn_dev.onClick.AddListener(delegate () { train(data, style_str); });
            }
            else
            {
                // Fully bought items show already_buy with the button disabled and no listeners.
                Globals.languageTable.SetText(option_dev_uis[option_count].btn_text, "already_buy");
                option_dev_uis[option_count].btn_dev.interactable = false;
                option_dev_uis[option_count].btn_dev.onClick.RemoveAllListeners();
            }

            option_count++;
            dev_ui_count++;
        }
    }

    /// <summary>
    /// Used for live programs and voices. Unlike the buy rows, the name comes from the style's enum
    /// name and the level label is always visible.
    /// </summary>
    void updateTrainOptions<Style, Data>(GirlData.GirlLiveOptionList<Style, Data> option_list, List<GirlLiveOptionDataTrain> option_dev_uis)
    {
        for (int i = 0; i < option_dev_uis.Count; i++)
        {
            option_dev_uis[i].gameObject.SetActive(false);
        }

        int option_count = 0;
        while (option_count < option_list.get_count() && option_count < option_dev_uis.Count)
        {
            GirlLiveOptionData data = option_list.get_option_data_by_idx(option_count) as GirlLiveOptionData;
            string style_str = option_list.get_option_style_by_idx(option_count).ToString();

            option_dev_uis[option_count].gameObject.SetActive(true);
            option_dev_uis[option_count].data_ref = data;

            Globals.languageTable.SetText(option_dev_uis[option_count].name_text, style_str);
            Globals.languageTable.SetText(option_dev_uis[option_count].desc, data.name + "_desc");

            // Above level 0 the label shows "level N" with the normal icon. At level 0 it shows
            // no_train with level_0_icon.
            if (data.level > 0)
            {
                Globals.languageTable.SetText(option_dev_uis[option_count].level, "level", data.level.ToString());

                option_dev_uis[option_count].icon.sprite = data.icon;
            }
            else
            {
                Globals.languageTable.SetText(option_dev_uis[option_count].level, "no_train");

                option_dev_uis[option_count].icon.sprite = data.level_0_icon;
            }


            if (data.level < data.highest_level)
            {
                string btn_icon_str;
                // learn_cost is shown for the first lesson and exercise_cost for further training.
                // The cost uses plain ToString, not the F0 format of the buy rows.
                if (data.level == 0)
                {
                    btn_icon_str = "learn_cost";
                    Globals.languageTable.SetText(option_dev_uis[option_count].btn_text, btn_icon_str, data.get_train_or_learn_cost().ToString());
                }
                else
                {
                    btn_icon_str = "exercise_cost";
                    Globals.languageTable.SetText(option_dev_uis[option_count].btn_text, btn_icon_str, data.get_train_or_learn_cost().ToString());
                }

                // The listener captures temp, so each row trains its own data.
                GirlLiveOptionData temp = data;
                option_dev_uis[option_count].btn_dev.gameObject.SetActive(true);
                option_dev_uis[option_count].btn_dev.interactable = true;

                option_dev_uis[option_count].btn_dev.onClick.RemoveAllListeners();
                option_dev_uis[option_count].btn_dev.onClick.AddListener(delegate () { train(temp, style_str); });
            }
            else
            {
                // At highest_level the button shows already_train and is disabled with no
                // listeners.
                Globals.languageTable.SetText(option_dev_uis[option_count].btn_text, "already_train");
                option_dev_uis[option_count].btn_dev.onClick.RemoveAllListeners();
                option_dev_uis[option_count].btn_dev.interactable = false;
            }


            option_count++;
        }
    }

    /// <summary>
    /// Mirrors Open. If the arrangement window is still open, time stays paused and that window's
    /// UI is refreshed; otherwise office time resumes. Either way this happens before base.Close.
    /// </summary>
    public override void Close()
    {
        if (arrange_live_program_wnd.IsOpen())
        {
            arrange_live_program_wnd.update_UI_when_open();
        }
        else
        {
            Globals.office_scene.PauseTime(false);
        }

        base.Close();
    }

    /// <summary>
    /// Nothing is trained here. The request goes on to the waiting dialog through WaitForTrain.
    /// </summary>
    public void train(GirlLiveOptionData data, string style_str)
    {
        WaitForTrain(data, style_str);
    }

    public void WaitForTrain(GirlLiveOptionData data, string style_str)
    {
        // The dialog receives the girl and the option data.
        BigCommonWnd.open_wait_for_training_UI(this.girl_ref, data);
    }

    /// <summary>
    /// The purchase is handed to the snack waiting dialog with the snack and the girl.
    /// </summary>
    public void buy_snack(Snack snack)
    {
        BigCommonWnd.open_wait_for_snack_UI(snack, this.girl_ref);
    }

    /// <summary>
    /// Decreases are passed as negative changes. Because &amp;&amp; short-circuits, weight is tried
    /// only when the waist call returns true, and the fitness dialog opens only when both calls
    /// return true.
    /// </summary>
    public void do_fitness(Fitness fitness)
    {
        if (this.girl_ref.girl_data.attractive_ability_data.look_data.try_change_waist(-fitness.get_waist_decrease(this.girl_ref.girl_data), fitness.icon) &&
            this.girl_ref.girl_data.attractive_ability_data.look_data.try_change_weight(-fitness.get_weight_decrease(this.girl_ref.girl_data), fitness.icon))
        {
            BigCommonWnd.open_wait_for_fitness_UI(fitness, this.girl_ref);
        }
    }

    /// <summary>
    /// Opens the small dialog where the girl's background board can be exchanged.
    /// </summary>
    public void exchange_background_board()
    {
        SmallCommonWnd.open_exchange_background_board_UI(this.girl_ref);
    }

    /// <summary>
    /// Opens the small dialog where the girl's shoes can be exchanged.
    /// </summary>
    public void exchange_shoes()
    {
        SmallCommonWnd.open_exchange_shoes_UI(this.girl_ref);
    }
}
