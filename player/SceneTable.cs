using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using Spine.Unity;

// the scene table: the root components that each scene holds, and the plainest items, with blank art,
// that the code needs in the scene's lists
public static class SceneTable {

    /// <summary>
    /// Rooms in each office level: level 0 has 4, level 3 has 15; the array's length, 4, is the
    /// number of levels the office builds.
    /// </summary>
    static readonly int[] rooms_of_office_level = { 4, 7, 11, 15 };
    /// <summary>
    /// Girls 0 to 16; the salary detail's rows and the skeleton assets are counted from this too.
    /// </summary>
    const int girls_in_office = 17;
    const int gifts_in_game = 15;
    /// <summary>
    /// Steps force_assist_0 to force_assist_29; the office takes step 18's button and parents a
    /// button to step 0, so the count must stay above 18.
    /// </summary>
    const int force_assist_steps = 30;
    const int wall_paints = 4;
    /// <summary>
    /// Each room's model gets one empty child of each of these names.
    /// </summary>
    static readonly string[] room_parts = { "电脑_键盘", "ASMR_MIC", "睡觉椅", "瑜伽垫", "椅子" };

    /// <summary>
    /// Only fills the Engine's tables; nothing is placed until a scene's builder runs.
    /// </summary>
    public static void Register() {
        Engine.shared_types.Add(typeof(Window));
        Engine.shared_types.Add(typeof(LevelController));
        Engine.shared_types.AddRange(new Type[] { typeof(CameraPivotController), typeof(RoomDataPanel), typeof(RoomDataPanelMouseController) });
        Engine.shared_types.Add(typeof(SuitLayoutUI));   // the furniture window's one suit panel, which each suit's layout belongs to
        Engine.item_types.AddRange(new Type[] { typeof(Girl), typeof(Room), typeof(FurnitureGameObj) });
        Engine.prefabs["Prefabs/ArchiveItem"] = new Type[] { typeof(Button), typeof(ArchiveItem) };
        Engine.prefab_parts["Prefabs/ArchiveItem"] = row => row.GetComponent<ArchiveItem>().btn = row.GetComponent<Button>();   // the row is its button
        Engine.prefabs["Particles/effect_singing"] = new Type[] { typeof(ParticleSystem) };
        Engine.prefabs["Particles/effect_make_news"] = new Type[] { typeof(ParticleSystem) };
        Engine.prefabs["UI/MsgBox"] = new Type[] { typeof(MsgBox) };
        // One prefab entry for each FurnitureSubType value, at Prefabs/Furniture/<value>, so a new
        // subtype gets its entry with no change here.
        foreach (FurnitureSubType sub_type in Enum.GetValues(typeof(FurnitureSubType))) {
            Engine.prefabs["Prefabs/Furniture/" + sub_type] = new Type[] { typeof(FurnitureGameObj), typeof(BoxCollider) };
        }
        // the live desk's model holds the food and the book of her eating and homework programs, and the chair she sits on for them
        Engine.prefab_parts["Prefabs/Furniture/" + FurnitureSubType.桌子_直播用桌] = desk => {
            GameObject model = new GameObject("desk_model");
            // worldPositionStays false keeps the model at the desk's own origin.
            model.transform.SetParent(desk.transform, false);
            foreach (string part in new string[] { "food", "book", "food_chair" }) {
                new GameObject(part).transform.SetParent(model.transform, false);
            }
        };
        Engine.assets["UI/方正像素12"] = typeof(Font);
        Engine.assets["UI/FZCuYuan-M03T"] = typeof(Font);
        // Girl 0's data is at Animation/0/Girl_0_SkeletonData, girl 16's at
        // Animation/16/Girl_16_SkeletonData.
        for (int i = 0; i < girls_in_office; i++) {
            Engine.assets["Animation/" + i + "/Girl_" + i + "_SkeletonData"] = typeof(SkeletonDataAsset);
        }
        Engine.scenes["Title"] = () => {
            // The scene places its EventSystem first, so the UI's pointer events and Click's
            // selection have one.
            Engine.Place<EventSystem>();
            Look(Engine.Place<TitleSceneController>());
        };
        Engine.scenes["office"] = Office;
    }

    /// <summary>
    /// Order matters: every part is placed and wired while the windows are still active; only at
    /// the end are the windows given canvases and then deactivated, because Commands.Active finds
    /// active objects only.
    /// </summary>
    static void Office() {
        Engine.Place<EventSystem>();
        Engine.Place<InputMgr>();
        Engine.Place<TipDisplayManager>();
        // the BGM player keeps itself through the scene loads (DontDestroyOnLoad): one, placed with the first office
        if (Globals.bgm_player == null) {
            BGMPlayer bgm_player = Engine.Place<BGMPlayer>();
            bgm_player.BGM = new AudioClip[] { new AudioClip { length = 10f }, new AudioClip { length = 10f }, new AudioClip { length = 10f } };
        }
        OfficeScene office = Engine.Place<OfficeScene>();
        Look(office);
        for (int i = 0; i < force_assist_steps; i++) {
            // The list index equals the step number, which the lookups of step 0 and step 18 below
            // depend on.
            TypeWriterText step = Engine.Place<TypeWriterText>("force_assist_" + i);
            step.transform.SetParent(office.force_assist_root.transform, false);
            office.force_assist.Add(step.gameObject);
            if (i != 17)   // the assistant's line of the step; NextAssist never shows step 17
                step.lines.Add("force_assist_" + i);
        }
        // Step 18 must already exist, so this comes after the steps' loop.
        Engine.Add<MultiLanguageUIText>(office.force_assist[18].GetComponent<TypeWriterText>().click_continue_btn.gameObject);   // the start-up cash's button carries its words

        Engine.Add<Window>(office.mainCanvas.gameObject);
        Engine.Add<Canvas>(office.top_label);
        Engine.Add<Canvas>(office.force_assist_root);
        Engine.Add<TooltipController>(office.boss_ability_wnd_btn.gameObject);
        Engine.Add<Tooltip>(office.boss_ability_wnd_btn.gameObject);
        Engine.Add<TypeWriterText>(office.not_need_help_obj).lines.Add("not_need_help");
        // the offer's "no need help" button is step 0's (jump_assist hides the step); the assistant's reply waits hidden; the debug button is off
        office.no_need_help_btn_in_need_help_or_not.transform.SetParent(office.force_assist[0].transform, false);
        office.not_need_help_obj.SetActive(false);
        office.test_fans_letter_btn.gameObject.SetActive(false);
        Engine.Add<UIMover>(office.cash_cost.gameObject);
        Engine.Add<UIMover>(office.EX_increase_tip.gameObject);
        Engine.Add<UIColorChanger>(office.EX_slider_slip.gameObject);
        Engine.Add<Animator>(office.sf_express_prefab);
        Engine.Add<SfExpress>(office.sf_express_prefab);
        InWindow<MultiLanguageUIText>(office.red_point.transform, "ability_point_count");
        PointerTooltip(office.first_target.gameObject, TooltipController.PopDataType.Target);   // the goal line's tooltip lists every goal
        office.not_need_help_confirm_btn_text.transform.SetParent(office.not_need_help_obj.transform, false);
        InPanel(office.day_to_ceremony.transform);
        InPanel(office.day_to_pay_debt.transform);
        InPanel(office.girl_info.talk.transform);
        InPanel(office.big_common_wnd.thank_boss_UI.icon.transform);
        LiveWith live_with = office.live_with_wnd;
        foreach (Component c in new Component[] { live_with.host_girl_talk, live_with.another_girl_talk, live_with.host_girl_fans_count, live_with.another_girl_fans_count, live_with.host_girl_fans_count_label_text }) {
            InPanel(c.transform);
        }
        office.scroll_text.texts = new List<Text> { Engine.Place<Text>("scroll_text_0"), Engine.Place<Text>("scroll_text_1") };

        // One model for each entry of rooms_of_office_level, office_lv0 to office_lv3.
        office.office_list = new OfficeModels[rooms_of_office_level.Length];
        for (int level = 0; level < office.office_list.Length; level++) {
            OfficeModels model = Engine.Place<OfficeModels>("office_lv" + level);
            model.Level = level;
            // Each of the eight wall lists holds one blank wall: the four view angles, in the
            // closed and in the open hide mode.
            model.walls_closed_when_hide_0 = Wall(model, "wall_closed_0");
            model.walls_closed_when_hide_90 = Wall(model, "wall_closed_90");
            model.walls_closed_when_hide_180 = Wall(model, "wall_closed_180");
            model.walls_closed_when_hide_270 = Wall(model, "wall_closed_270");
            model.walls_open_when_hide_0 = Wall(model, "wall_open_0");
            model.walls_open_when_hide_90 = Wall(model, "wall_open_90");
            model.walls_open_when_hide_180 = Wall(model, "wall_open_180");
            model.walls_open_when_hide_270 = Wall(model, "wall_open_270");
            // Room indexes start again at 0 on each level, and PlaceRoom reads room_data_list at
            // that index, so that list needs at least as many entries as the largest level has
            // rooms, 15.
            for (int i = 0; i < rooms_of_office_level[level]; i++) {
                model.rooms.Add(PlaceRoom(model.rooms_root.transform, i));
            }
            // Every level's model starts hidden, its rooms root too.
            model.rooms_root.SetActive(false);
            model.gameObject.SetActive(false);
            office.office_list[level] = model;
        }
        for (int i = 0; i < girls_in_office; i++) {
            // Girls are named "0" to "16", the names click and point find them by.
            Girl girl = Engine.Place<Girl>(i.ToString());
            Engine.Add<MeshRenderer>(girl.bag);
            girl.talk_in_live_with = null;   // a girl is in no live-with until LiveWith hands her its talk text
            girl.last_chating_tip_obj = null;   // no chat tip of hers until her first chat in WeChat
            girl.hired_voices = new AudioClip[] { new AudioClip() };
            girl.agree_voices = new AudioClip[] { new AudioClip() };
            girl.grateful_voices = new AudioClip[] { new AudioClip() };
            girl.greeting_voices = new AudioClip[] { new AudioClip() };
            girl.gameObject.layer = 8;   // touched on her own collider, on the layer that the office's finger ray looks at
            // Object.Destroy takes effect at the end of the frame; the field is pointed at the new
            // collider at once, so nothing reads the old one through it.
            UnityEngine.Object.Destroy(girl.box_collider.gameObject);   // her collider is her own, not a blank part's
            girl.box_collider = Engine.Add<BoxCollider>(girl.gameObject);
            // the clips of her rest, whose lengths time it
            girl.animator.runtimeAnimatorController.animationClips = new AnimationClip[] {
                new AnimationClip { name = "rest_start", length = 1f }, new AnimationClip { name = "rest_end", length = 1f },
                new AnimationClip { name = "rest_0", length = 1f }, new AnimationClip { name = "rest_1", length = 1f }, new AnimationClip { name = "rest_2", length = 1f } };
            office.girls.Add(girl);
        }

        // the scene's buttons and the handlers they call
        office.no_need_help_btn_in_need_help_or_not.onClick.AddListener(office.jump_assist);
        office.pause_and_go_on_icon.onClick.AddListener(office.pause_and_go_on_btn_click);
        office.recruit_btn.onClick.AddListener(office.recruit.Open);
        office.finance_btn.onClick.AddListener(office.finance_note.Open);
        office.platforms_btn.onClick.AddListener(office.platforms_ui_panel.Open);
        // The level-up window is the one in level 0's model; the other levels' windows are not
        // wired here.
        OfficeLevelUp office_level_up_wnd = office.office_list[0].office_level_up;
        office.office_level_up_btn.onClick.AddListener(office_level_up_wnd.Open);
        // A persistent listener, unlike one added by AddListener, is kept when the window is
        // copied.
        office_level_up_wnd.level_up_btn.onClick.AddPersistentListener(office_level_up_wnd.level_up);
        office.boss_ability_wnd_btn.onClick.AddListener(office.boss_ability_wnd.Open);
        office.furniture_btn.onClick.AddListener(office.edit_window.Open);
        office.gifts_btn.onClick.AddListener(office.big_common_wnd.wait_gift_develop_UI.gifts_wnd.Open);
        office.award_record_btn.onClick.AddListener(office.ceremony.award_record_wnd.Open);
        GirlList girl_list = Engine.Place<GirlList>();
        // Placed here and parented to the button panel: the girl list gets its button from the
        // scene table.
        Button girl_list_btn = Engine.Place<Button>("girl_list_btn");
        girl_list_btn.transform.SetParent(office.button_panel.transform, false);
        girl_list_btn.onClick.AddListener(girl_list.Open);
        office.hide_wall_btn.onClick.AddListener(office.campivot.switch_wall_hide_mode);

        // the bill: each fee's label opens its detail, the salary detail lists one row a hired girl after the managers' row
        Finance finance = office.finance_note;
        finance.pay_btn.onClick.AddListener(finance.PayThisMonth);
        finance.close_btn.onClick.AddListener(finance.Close);
        foreach (Text fee in new Text[] { finance.rent, finance.salary, finance.water_gas_power, finance.net, finance.office_stuff, finance.snacks, finance.cleaning }) {
            // foreach gives each iteration its own fee, so each label's button passes its own
            // object.
            Engine.Add<Button>(fee.gameObject).onClick.AddListener(() => finance.CostDetail(fee.gameObject));
        }
        WindowButton(finance.detail_panel.transform, "close_detail_btn", finance.CloseDetail);
        // Up to and including girls_in_office: 18 rows, the managers' row and one for each of the
        // 17 girls.
        for (int i = 0; i <= girls_in_office; i++) {
            finance.girl_salary_name_records.Add(InWindow<MultiLanguageUIText>(finance.detail_panel.transform, "salary_name_" + i));
            finance.girl_salary_number_records.Add(InWindow<MultiLanguageUIText>(finance.detail_panel.transform, "salary_number_" + i));
        }
        // the debt's label in the bill opens the repayment window
        PayDebt pay_debt = Engine.Place<PayDebt>();
        Engine.Add<Button>(finance.debt.gameObject).onClick.AddListener(pay_debt.Open);
        pay_debt.pay_debt_btn.onClick.AddListener(pay_debt.PayConfirm);

        // the pause menu's buttons
        MenuInOffice menu = office.menu;
        WindowButton(menu.transform, "audio_btn", menu.Audio);
        office.audio_settings.girl_voice_toggle.onValueChanged.AddListener(office.audio_settings.girl_voice_enabled);
        WindowButton(menu.transform, "save_btn", menu.SaveAchives);
        WindowButton(menu.transform, "continue_btn", menu.ContinueGame);
        WindowButton(menu.transform, "quit_btn", menu.QuitToTitle);
        WindowButton(menu.save_complete.transform, "close_save_complete_btn", menu.close_save_complete);
        menu.save_complete.SetActive(false);   // shown once the game is saved
        menu.look_game_ending_data_btn.onClick.AddListener(menu.LookGameEndingData);

        // the Recruit window's three resumes, each with its hire button
        office.recruit.resumes = new ResumeGirl[3];
        for (int i = 0; i < office.recruit.resumes.Length; i++) {
            // A copy for each iteration: the lambda would otherwise read the loop's one i, which
            // is 3 once the loop ends, and every hire button would call HireHer(3).
            int idx = i;
            ResumeGirl resume = Engine.Place<ResumeGirl>("resume_" + i);
            resume.transform.SetParent(office.recruit.transform, false);
            resume.hire_btn.onClick.AddListener(() => office.recruit.HireHer(idx));
            office.recruit.resumes[i] = resume;
        }
        office.recruit.refresh_btn.onClick.AddListener(office.recruit.refresh_resumes);

        // the girl info panel: an animation for each live result (bad, normal, good, perfect); the fans meeting button's tooltip
        GirlInfo girl_info = office.girl_info;
        // One animation for each Match value, result_0 upward, indexed by the value's position in
        // the enum.
        girl_info.result_animations = new AnimationActor[Enum.GetValues(typeof(GirlData.Match)).Length];
        for (int i = 0; i < girl_info.result_animations.Length; i++) {
            girl_info.result_animations[i] = InWindow<AnimationActor>(girl_info.transform, "result_animation_" + i);
            girl_info.result_animations[i].anim_name = "result_" + i;
            girl_info.result_animations[i].sprites = new List<Sprite> { new Sprite() };
            Engine.Add<Image>(girl_info.result_animations[i].gameObject);
        }
        Engine.Add<Image>(girl_info.facility_icon_prefab);
        Engine.Add<TooltipController>(girl_info.facility_icon_prefab);
        // her attractiveness, whose tooltip data the controller brings up to date each physics frame for the chosen girl
        TooltipController attractive_tool_tip = InWindow<TooltipController>(girl_info.transform, "attractive_ability");
        attractive_tool_tip.pop_data_type = TooltipController.PopDataType.AttractiveAbility;
        attractive_tool_tip.need_update = true;
        // and so does her bad public opinion's, on its number, whose data also works out how fast the bad opinion goes down
        TooltipController bad_news_tool_tip = Engine.Add<TooltipController>(girl_info.bad_public_opinion.gameObject);
        bad_news_tool_tip.pop_data_type = TooltipController.PopDataType.BadNews;
        bad_news_tool_tip.need_update = true;
        // its list of the fans' gift messages (and the live-with window's two): a pool of 40 rows, each with the fan's name, the gift's icon and count
        foreach (GiftsList gifts_list in new GiftsList[] { girl_info.gifts_list, office.live_with_wnd.host_gifts_list, office.live_with_wnd.another_gifts_list }) {
            // 40 rows in each of the three lists, 120 in all; the tag "msg" must be defined in the
            // project, or setting it throws.
            for (int i = 0; i < 40; i++) {
                GameObject msg = new GameObject("msg_" + i);
                msg.tag = "msg";
                msg.transform.SetParent(gifts_list.transform, false);
                InWindow<MultiLanguageUIText>(msg.transform, "name");
                InWindow<Image>(msg.transform, "gift_icon");
                InWindow<MultiLanguageUIText>(msg.transform, "gift_count");
            }
        }

        // the live program window: the items of its program, voice and clothes lists are buttons; the voice and clothes panel fades
        ArrangeLiveProgram arrange = office.arrange_live_program_wnd;
        foreach (ChooseList list in new ChooseList[] { arrange.live_programs_list, arrange.voice_list, arrange.clothes_list }) {
            Engine.Add<Button>(list.option_prefab.gameObject);
        }
        Engine.Add<AlphaFadeUI>(arrange.panel_voice_and_cloth);
        Engine.Add<AlphaFadeUI>(arrange.dark_panel);
        Engine.Add<AlphaFadeUI>(arrange.decide_program_btn.gameObject);
        Engine.Add<AlphaFadeUI>(arrange.redecide_program_btn.gameObject);
        Engine.Add<UIMover>(arrange.panel_right);
        arrange.panel_right.SetActive(false);   // the voice and clothes panel waits hidden until a program is decided
        // the assistant's lines of "please wait for the report" and of "change the arrangement while waiting?" wait hidden in their panels
        arrange.wait_report_text.transform.SetParent(arrange.please_wait_report.transform, false);
        arrange.wait_report_text.lines.Add("wait_report");
        arrange.please_wait_report.SetActive(false);
        girl_info.arrange_change_when_waiting_report_text.transform.SetParent(girl_info.arrange_change_when_waiting_report.transform, false);
        girl_info.arrange_change_when_waiting_report_text.lines.Add("arrange_change_when_waiting_report");
        girl_info.arrange_change_when_waiting_report.SetActive(false);
        WindowButton(girl_info.arrange_change_when_waiting_report.transform, "yes_arrange_change_btn", girl_info.yes_arrange_change_when_waiting_report);
        WindowButton(girl_info.arrange_change_when_waiting_report.transform, "no_arrange_change_btn", girl_info.no_arrange_change_when_waiting_report);
        // the marks of a program's trend (talented, accept, refuse) and of a match (bad, normal, good, perfect)
        arrange.trend_mark_prefab = new Image[Enum.GetValues(typeof(GirlLiveOptionData.Trend)).Length];
        for (int i = 0; i < arrange.trend_mark_prefab.Length; i++) {
            arrange.trend_mark_prefab[i] = InWindow<Image>(arrange.transform, "trend_mark_" + i);
        }
        arrange.match_result_mark_prefab = new Image[Enum.GetValues(typeof(GirlData.Match)).Length];
        for (int i = 0; i < arrange.match_result_mark_prefab.Length; i++) {
            arrange.match_result_mark_prefab[i] = InWindow<Image>(arrange.transform, "match_result_mark_" + i);
        }
        // its buttons: decide the program, decide again, all decided, close, no more tips, and train; the girl info opens it and the train window
        girl_info.arrange_live_btn.onClick.AddListener(girl_info.ArrangeLiveProgramBtnClicked);
        girl_info.transfigure_btn.onClick.AddListener(office.train.Open);
        arrange.decide_program_btn.onClick.AddListener(arrange.try_decide_program);
        arrange.redecide_program_btn.onClick.AddListener(arrange.redecide_program);
        arrange.all_decided_btn.onClick.AddListener(arrange.decided);
        arrange.close_btn.onClick.AddListener(arrange.close_btn_clicked);
        arrange.no_more_tip_btn.onClick.AddListener(arrange.no_more_tip_btn_clicked);
        arrange.train_btn.onClick.AddListener(office.train.Open);
        WindowButton(arrange.transform, "help_btn", arrange.open_help_wnd);
        // its pie chart of the platform's audience: the pointer on a slice narrows the chart's tooltip to that persona's need
        arrange.pie_chart.PieHovered.AddListener(arrange.pie_hovered);
        TooltipController pie_tool_tip = Engine.Add<TooltipController>(arrange.pie_chart.gameObject);
        pie_tool_tip.pop_data_type = TooltipController.PopDataType.Platform_need_in_arrange;
        pie_tool_tip.tool_tip = Engine.Add<Tooltip>(arrange.pie_chart.gameObject);
        Engine.Add<MouseOnObject>(arrange.pie_chart.gameObject);
        Engine.Add<TooltipMouseTrigger>(arrange.pie_chart.gameObject);

        // the train window: a tab for each list, the lists in their tabs (snacks, fitness and shoes in the snack tab)
        Train train = office.train;
        train.facilities_tab_btn.onClick.AddListener(train.SwitchToFacilities);
        train.programs_tab_btn.onClick.AddListener(train.SwitchToPrograms);
        train.voices_tab_btn.onClick.AddListener(train.SwitchToVoices);
        train.clothes_tab_btn.onClick.AddListener(train.SwitchToClothes);
        train.snack_tab_btn.onClick.AddListener(train.SwitchToSnack);
        train.facilities_layout.transform.SetParent(train.facilities_root.transform, false);
        train.programs_layout.transform.SetParent(train.programs_root.transform, false);
        train.voices_layout.transform.SetParent(train.voices_root.transform, false);
        train.clothes_layout.transform.SetParent(train.clothes_root.transform, false);
        foreach (GameObject layout in new GameObject[] { train.snack_layout, train.fitness_layout, train.shoes_layout }) {
            layout.transform.SetParent(train.snack_root.transform, false);
        }
        train.wait_for_training_wnd = office.big_common_wnd.wait_for_training_UI;   // the pop-up's part, not a stray one of its own
        // Transform.Find returns null when no child has that name, so the train window needs a
        // child named wait_for_training_wnd; it goes at the end of the frame.
        UnityEngine.Object.Destroy(train.transform.Find("wait_for_training_wnd").gameObject);
        UnityEngine.Object.Destroy(train.shoes_option.gameObject);   // hidden in the inspector: Open finds it in the shoes layout
        train.option_prefab.gameObject.SetActive(false);   // the template of the options, each copy shown
        // the snack pop-up's buttons of more and fewer snacks, on its amount bar; the shoes pop-up's option is a row of shoes
        WaitForSnack snack_UI = office.big_common_wnd.wait_for_snack_UI;
        // Persistent, so the copies of the snack pop-up keep the amount buttons' handlers.
        InWindow<Button>(snack_UI.amount_slidebar.transform, "amount_increase_btn").onClick.AddPersistentListener(snack_UI.AmountIncrease);
        InWindow<Button>(snack_UI.amount_slidebar.transform, "amount_decrease_btn").onClick.AddPersistentListener(snack_UI.AmountDecrease);
        Engine.Add<ShoesOptionUI>(office.small_common_wnd.exchange_shoes_UI.shoes_option_prefab);
        // the fans meeting button's tooltip, which the girl info enables while the office is too small for a meeting
        PointerTooltip(girl_info.fans_meeting_ui_btn.gameObject, TooltipController.PopDataType.Str).left_str = MultiLanguageTable.GetText("office_level_not_enough");
        // its buttons of the live jobs: collect the gifts, make news, clear the bad messages, her WeChat
        girl_info.collect_gifts_btn.onClick.AddListener(girl_info.CollectGift);
        girl_info.make_news_btn.onClick.AddListener(girl_info.MakeNewsClicked);
        girl_info.bad_public_opinion_shooter_btn.onClick.AddListener(girl_info.OpenClearBadMsg);
        WindowButton(girl_info.transform, "wechat_btn", girl_info.OpenWechatBtn);
        // the fans meeting, opened from the girl info: its window of sessions to choose (a button each, with its label),
        // its texts of the show (each fading), its scrollbar's handle, and its skip and finish buttons
        FansMeetingUI fans_meeting_ui = Engine.Place<FansMeetingUI>();
        ChooseMeetingSession choose_meeting_session = Engine.Place<ChooseMeetingSession>();
        fans_meeting_ui.choose_meeting_session = choose_meeting_session;
        // Both windows are kept from closing on Esc.
        fans_meeting_ui.allow_esc_close = choose_meeting_session.allow_esc_close = false;
        fans_meeting_ui.fixed_text_height = 40f;
        fans_meeting_ui.text_padding = 10f;
        fans_meeting_ui.text_stop_duration = 2f;
        fans_meeting_ui.text_scroll_duration = 1f;
        girl_info.fans_meeting_ui_btn.onClick.AddListener(fans_meeting_ui.Open);
        choose_meeting_session.session_texts = new List<MultiLanguageUIText>();
        foreach (MeetingSessions session in Enum.GetValues(typeof(MeetingSessions))) {
            Button session_btn = InWindow<Button>(choose_meeting_session.transform, session.ToString());
            // foreach gives each session its own variable, so each button chooses its own
            // session's number.
            session_btn.onClick.AddListener(() => choose_meeting_session.choose_session((int)session));
            choose_meeting_session.session_texts.Add(InWindow<MultiLanguageUIText>(session_btn.transform, session + "_text"));
        }
        WindowButton(choose_meeting_session.transform, "meeting_confirm_btn", choose_meeting_session.confirm);
        WindowButton(choose_meeting_session.transform, "forget_it_btn", choose_meeting_session.forget_it);
        fans_meeting_ui.desc_layout.SetParent(fans_meeting_ui.desc_scrollrect.transform, false);   // the story texts scroll in its scroll view, hidden with it
        fans_meeting_ui.desc_texts = new List<Text>();
        // One story text for each session, as many as the session buttons.
        for (int i = 0; i < Enum.GetValues(typeof(MeetingSessions)).Length; i++) {
            fans_meeting_ui.desc_texts.Add(InWindow<Text>(fans_meeting_ui.desc_layout, "desc_text_" + i));
            Engine.Add<TextFadeInOut>(fans_meeting_ui.desc_texts[i].gameObject);
        }
        Engine.Add<Image>(fans_meeting_ui.scrollbar.gameObject);
        // The scrollbar must already have a child; GetChild(0) throws when it has none.
        InWindow<Image>(fans_meeting_ui.scrollbar.transform.GetChild(0), "handle");
        fans_meeting_ui.skip_button.onClick.AddListener(fans_meeting_ui.skip);
        WindowButton(fans_meeting_ui.effect_summation_display.transform, "finish_fans_meeting_btn", fans_meeting_ui.finish_fans_meeting);

        // the gifts window: one develop item for each gift
        GiftsUI gifts_wnd = office.big_common_wnd.wait_gift_develop_UI.gifts_wnd;
        for (int i = 0; i < gifts_in_game; i++) {
            InWindow<GiftDevelop>(gifts_wnd.gifts_root.transform, "gift_" + i);
        }
        // the collect-gifts pop-up's row of a gift: its icon, name and value
        Transform gift_gain = office.small_common_wnd.collect_gifts_UI.gift_gain_ui_prefab.transform;
        InWindow<Image>(gift_gain, "icon");
        InWindow<MultiLanguageUIText>(gift_gain, "name");
        InWindow<MultiLanguageUIText>(gift_gain, "value");
        CollectGiftsUI collect_gifts_UI = office.small_common_wnd.collect_gifts_UI;
        Engine.Add<UIMover>(collect_gifts_UI.cash_incoming_prefab.gameObject);
        InWindow<Button>(collect_gifts_UI.before_collect_panel.transform, "collect_btn").onClick.AddPersistentListener(collect_gifts_UI.Collect);
        InWindow<Button>(collect_gifts_UI.after_collect_panel.transform, "collected_btn").onClick.AddPersistentListener(office.small_common_wnd.Close);

        // the bad-public-opinion shooter: its bad and good messages, the tips of a hit and the hit's particles
        BadPublicOpinionShooterWnd shooter = office.bad_public_opinion_shooter_wnd;
        foreach (GameObject msg_prefab in new GameObject[] { shooter.bad_msg_prefab, shooter.good_msg_prefab }) {
            msg_prefab.SetActive(false);   // a message waits inactive: the window shows each copy
            BulletMsg msg = Engine.Add<BulletMsg>(msg_prefab);
            msg.wnd = shooter;
            // Only the bad template's copies count as bad messages.
            msg.is_bad_msg = msg_prefab == shooter.bad_msg_prefab;
            msg.msg_text = Engine.Add<MultiLanguageUIText>(msg_prefab);
            Engine.Add<AudioSource>(msg_prefab);
            Engine.Add<UIColorChanger>(msg_prefab).color_type = UIColorChanger.ColorType.Text;
            Engine.Add<EventTrigger>(msg_prefab).triggers.Add(PointerEntry(EventTriggerType.PointerDown, msg.hitted));   // a press on the message hits it
        }
        foreach (GameObject tip_prefab in new GameObject[] { shooter.hit_bad_msg_tip_prefab, shooter.hit_good_msg_tip_prefab }) {
            Engine.Add<PopTipInOffice>(tip_prefab);
            Engine.Add<UIMover>(tip_prefab);
        }
        Engine.Add<AudioSource>(shooter.hitted_particles_prefab);

        // the fans letter pop-up: return the fan's money, or ignore the fan
        FansLetterUI fans_letter_UI = office.small_common_wnd.fans_letter_UI;
        fans_letter_UI.return_money_btn.onClick.AddPersistentListener(fans_letter_UI.return_gift);
        InWindow<Button>(fans_letter_UI.transform, "ignore_fans_btn").onClick.AddPersistentListener(fans_letter_UI.ignore_fans);
        // the platform's warning of a girl's exposure near its limit: its button closes it
        WindowButton(office.punish_warning.transform, "punish_warning_ok_btn", office.punish_warning.Close);
        Globals.languageTable.SetText(InWindow<MultiLanguageUIText>(office.punish_warning.transform, "punish_warning_text"), "punish_warning");   // its words, keyed
        // the punishment: the fine to accept, then the words after it
        Punish punish = office.punish;
        Into(punish.punish_root, punish.punish_text, punish.punish_effect_text, punish.accept_btn, punish.accept_btn_text);
        Into(punish.after_punish_root, punish.after_punish_text, punish.after_punish_btn, punish.after_punish_btn_text);

        // the live-with window's row of a girl to choose: her name, fans, portrait and the choose button
        Transform live_with_girl = office.live_with_wnd.girl_prefab.transform;
        InWindow<MultiLanguageUIText>(live_with_girl, "name");
        InWindow<MultiLanguageUIText>(live_with_girl, "girl_fans_count");
        InWindow<Image>(live_with_girl, "girl-portrait");
        InWindow<Button>(live_with_girl, "choose-btn");
        InWindow<MultiLanguageUIText>(live_with_girl, "choose-btn-text");
        // the rows wait in the choice's scroll view, which LiveWith hides while the live runs
        office.live_with_wnd.girls_layout.transform.SetParent(office.live_with_wnd.Choose_another_Scroll_View.transform, false);

        // the news window: in its options panel a label and a button with its price for each kind of news (entertainment,
        // wealth, erotic), and the news pop-ups
        MakeNewsUI make_news_UI = office.small_common_wnd.make_news_UI;
        foreach (Button news_btn in new Button[] { make_news_UI.EntertainmentNews_btn, make_news_UI.WealthNews_btn, make_news_UI.EroticNews_btn }) {
            Into(make_news_UI.options_panel, news_btn);
            // A button named X_btn gives texts named X_name and X_price; a name without _btn gives
            // both texts the button's own name.
            make_news_UI.options.Add(InWindow<MultiLanguageUIText>(make_news_UI.options_panel.transform, news_btn.name.Replace("_btn", "_name")));
            make_news_UI.option_btn_texts.Add(InWindow<MultiLanguageUIText>(news_btn.transform, news_btn.name.Replace("_btn", "_price")));
        }
        // Three news pop-ups, news_pop_0 to news_pop_2.
        for (int i = 0; i < 3; i++) {
            make_news_UI.news_pops.Add(InWindow<NewsPop>(make_news_UI.news_panel.transform, "news_pop_" + i));
        }
        // the assistant's warning before the first erotic news waits hidden in its dark panel, with its words and two buttons
        foreach (Component part in new Component[] { make_news_UI.assist_word, make_news_UI.just_do_it_btn, make_news_UI.let_me_think_btn }) {
            part.transform.SetParent(make_news_UI.assist_dark_panel.transform, false);
        }
        make_news_UI.assist_dark_panel.SetActive(false);
        make_news_UI.assist_word.lines.Add("erotic_news_warning");

        // WeChat's templates of a message (hers, the client's, an emotion) and of the chat tip
        WeChat we_chat = office.we_chat;
        foreach (GameObject msg_prefab in new GameObject[] { we_chat.self_talk_prefab, we_chat.other_msg_prefab, we_chat.emotion_msg_prefab }) {
            Engine.Add<OneChatMsg>(msg_prefab);
        }
        Engine.Add<ChatingTip>(we_chat.chating_tip_prefab);
        // its skills (with the pointer's description of each) and the answers to the rich client
        we_chat.social_halo_btn.onClick.AddListener(we_chat.social_halo_btn_clicked);
        we_chat.heart_sound_btn.onClick.AddListener(we_chat.heart_sound_btn_clicked);
        we_chat.long_term_backup_btn.onClick.AddListener(we_chat.long_term_backup_btn_clicked);
        foreach (Button skill_btn in new Button[] { we_chat.social_halo_btn, we_chat.heart_sound_btn, we_chat.long_term_backup_btn }) {
            Engine.Add<CustomEventTriggerButton>(skill_btn.gameObject);
        }
        WindowButton(we_chat.to_rich_client_advises.transform, "yes_to_rich_client_btn", we_chat.yes_to_rich_client);
        WindowButton(we_chat.to_rich_client_advises.transform, "no_to_rich_client_btn", we_chat.no_to_rich_client);

        // the furniture window's wall paints: an item a wall material, whose button chooses it (the item's public Awake)
        for (int i = 0; i < wall_paints; i++) {
            PaintMatOnUI paint = InWindow<PaintMatOnUI>(office.edit_window.furniture_list_panel.transform, "wall_paint_" + i);
            paint.edit_window = null;   // hidden in the inspector: the item finds the window itself
            // Each material is named after its item, wall_paint_0 to wall_paint_3.
            paint.material_to_choose.name = "wall_paint_" + i;
            Engine.Add<Button>(paint.gameObject).onClick.AddListener(paint.Awake);
        }
        // the furniture window's shop item: a button, with the tooltip's pointer watch
        Engine.Add<Button>(office.edit_window.furniture_item_prefab.gameObject);
        Engine.Add<MouseOnObject>(office.edit_window.furniture_item_prefab.gameObject);
        FurnitureItemOnUI fur_item = office.edit_window.furniture_item_prefab;
        Into(fur_item.locked_icon.gameObject, fur_item.locked_subtype, fur_item.unlock_level);
        Into(fur_item.furniture_unlocked_layout.gameObject, fur_item.subtype_text_in_button, fur_item.price_in_button, fur_item.present_stock_in_button);
        // its tooltip, on the item that the pointer is on, brought up with the item's furniture data
        fur_item.controller = Engine.Add<TooltipController>(fur_item.gameObject);
        fur_item.controller.pop_data_type = TooltipController.PopDataType.Furniture;
        fur_item.controller.tool_tip = Engine.Add<Tooltip>(fur_item.gameObject);
        // the furniture editor places on the rooms' floor (the room models' layer) and picks furniture on the default layer
        office.edit_window.controller.floor_layer = LayerMask.NameToLayer("RoomDataPanelCtrl");
        // Layer 0 is Unity's Default layer.
        office.edit_window.controller.fur_layers = new int[] { 0 };
        office.edit_window.controller.wall_layer = LayerMask.NameToLayer("Wall");   // and hangs wall pieces on the rooms' walls
        FurEditController fur_edit = office.edit_window.controller;
        fur_edit.current_choosen_shared_material = null;   // hidden in the inspector: no wall paint is chosen yet
        // the operate panel over a placed piece: move it, delete it
        WindowButton(office.edit_window.fur_operate_panel.transform, "move_btn", fur_edit.move_current_fur_obj_on_click);
        WindowButton(office.edit_window.fur_operate_panel.transform, "delete_btn", fur_edit.delete_on_click);
        foreach (PopTipInOffice tip in new PopTipInOffice[] { fur_edit.stock_count_pop_tip, fur_edit.not_enough_cash_pop_tip, fur_edit.pay_cash_pop_tip,
            fur_edit.furniture_data_pop_tip, fur_edit.suits_data_pop_tip }) {
            Engine.Add<Outline>(tip.gameObject);   // the tips' outlined words, floating up
            Engine.Add<UIMover>(tip.gameObject);
        }
        // the room data panel: each number's tooltip sits on the number's panel, one icon for each suit
        RoomDataPanel room_data_panel = office.edit_window.room_data_panel;
        foreach (Text num in new Text[] { room_data_panel.brightness_num, room_data_panel.comfort_num, room_data_panel.beauty_num }) {
            // InPanel comes first: the tooltip then goes on the new panel, now the number's
            // parent, not on its old parent.
            InPanel(num.transform);
            PointerTooltip(num.transform.parent.gameObject, TooltipController.PopDataType.Str);
            num.text = "0";   // the numbers start at 0, from where they count to the room's
        }
        office.edit_window.roomdata_panel_controller.current_room_obj = null;   // hidden in the inspector: no room is pointed at yet
        PointerTooltip(room_data_panel.fit_texts, TooltipController.PopDataType.Str);
        PointerTooltip(room_data_panel.facescore_texts, TooltipController.PopDataType.Str);
        // The icons are the suit list's children in suit order; the second loop's GetChild(suit)
        // finds the icon of the same suit only while the list held no other children before.
        for (int suit = 0; suit < 7; suit++) {
            new GameObject(((SuitType)suit).ToString()).transform.SetParent(room_data_panel.owned_suit_list.transform, false);
        }
        // each suit's icon shows the suit's effect in its tooltip when the pointer is on it; the panel's close button
        for (int suit = 0; suit < 7; suit++) {
            GameObject suit_icon = room_data_panel.owned_suit_list.transform.GetChild(suit).gameObject;
            // Each suit icon carries its own controller and Tooltip.
            Engine.Add<TooltipController>(suit_icon).tool_tip = Engine.Add<Tooltip>(suit_icon);
            Engine.Add<MouseOnObject>(suit_icon);
            Engine.Add<RoomDataPanelSuitTooltipController>(suit_icon).type = (SuitType)suit;
        }
        room_data_panel.close_button.onClick.AddListener(room_data_panel.Close);

        // the furniture window's suit panel: a layout for each suit (its icons, one for each piece); the pointer on the panel
        // locks the camera's zoom, and the pointer leaving it unlocks it
        SuitLayoutUI suit_layout_UI = InWindow<SuitLayoutUI>(office.edit_window.transform, "suit_layout_UI");
        Transform suit_layouts = new GameObject("suit_layouts").transform;
        suit_layouts.SetParent(suit_layout_UI.transform, false);
        suit_layout_UI.suitlayout_list = new List<SuitLayout>();
        // One layout for each suit in the game's suit list, with an icon for each of that suit's
        // elements.
        for (int suit = 0; suit < Globals.self.furniture_suit_list.Count; suit++) {
            SuitLayout layout = InWindow<SuitLayout>(suit_layouts, "suit_layout_" + suit);
            layout.furniture_icons = new List<Image>();
            for (int i = 0; i < Globals.self.furniture_suit_list[suit].suit_elements.Count; i++) {
                layout.furniture_icons.Add(InWindow<Image>(layout.transform, "icon_" + i));
            }
            suit_layout_UI.suitlayout_list.Add(layout);
        }
        EventTrigger suit_layout_trigger = Engine.Add<EventTrigger>(suit_layout_UI.gameObject);
        // The event data is ignored: entering and leaving only lock and unlock the zoom.
        suit_layout_trigger.triggers.Add(PointerEntry(EventTriggerType.PointerEnter, data => suit_layout_UI.cam_zoom_lock_event_trigger()));
        suit_layout_trigger.triggers.Add(PointerEntry(EventTriggerType.PointerExit, data => suit_layout_UI.cam_zoom_unlock_event_trigger()));

        // the boss ability window: a row of level options for each ability, the buttons named <ability>_<level>
        BossAbilityWnd boss_ability_wnd = office.boss_ability_wnd;
        boss_ability_wnd.cooperation_ability_options = AbilityOptions(boss_ability_wnd, "cooperation");
        boss_ability_wnd.public_relations_options = AbilityOptions(boss_ability_wnd, "public_relations");
        boss_ability_wnd.finance_options = AbilityOptions(boss_ability_wnd, "finance");
        boss_ability_wnd.manage_options = AbilityOptions(boss_ability_wnd, "manage");
        boss_ability_wnd.business_talk_options = AbilityOptions(boss_ability_wnd, "business_talk");
        boss_ability_wnd.PUA_options = AbilityOptions(boss_ability_wnd, "PUA");
        boss_ability_wnd.ability_level_up_btn.onClick.AddListener(boss_ability_wnd.up_current_ability_level);
        UnityEngine.Object.Destroy(boss_ability_wnd.current_choosed_option.gameObject);   // hidden in the inspector: the option that the player chooses

        // the boss jail's backdrop fades in and out; the assistant's welcome back, with its button, waits in its panel
        BossJailUI boss_jail_UI = office.small_common_wnd.boss_jail_UI;
        Into(boss_jail_UI.jail_UI, boss_jail_UI.desc, boss_jail_UI.effect_text, boss_jail_UI.jail_UI_confirm_btn);   // the jail's words and confirm, hidden once confirmed
        Engine.Add<AlphaFadeUI>(boss_jail_UI.boss_jail_bg);
        boss_jail_UI.assist_welcome_words.transform.SetParent(boss_jail_UI.assist_welcome_boss.transform, false);
        boss_jail_UI.assist_welcome_confirm_btn.transform.SetParent(boss_jail_UI.assist_welcome_boss.transform, false);
        boss_jail_UI.assist_welcome_confirm_btn.onClick.AddPersistentListener(boss_jail_UI.assist_welcome_confirm);

        // the ceremony: the notice's button leads to it; its skip and award-panel buttons; its nominations, rank rows,
        // the colours of the first three and its music
        CeremonyNotice ceremony_notice = office.small_common_wnd.ceremony_notice;
        Button go_ceremony_btn = Engine.Place<Button>("go_ceremony_btn");
        go_ceremony_btn.transform.SetParent(ceremony_notice.transform, false);
        // The go button only closes the notice.
        go_ceremony_btn.onClick.AddListener(ceremony_notice.Close);
        Ceremony ceremony = office.ceremony;
        ceremony.jump_over_btn.onClick.AddListener(ceremony.jump_over_btn_clicked);
        ceremony.award_ui_end_btn.onClick.AddPersistentListener(ceremony.award_ui_panel_close);
        Into(ceremony.award_ui_panel, ceremony.award_ui_end_btn);   // the award panel waits hidden with its end button, shown after the rank list
        // The end button is hidden as well as its panel, so showing the panel alone doesn't show
        // it.
        ceremony.award_ui_end_btn.gameObject.SetActive(false);
        ceremony.award_ui_panel.SetActive(false);
        Engine.Add<MultiLanguageUIText>(ceremony.nomination_prefab);
        Engine.Add<RankItem>(ceremony.noraml_rank_item);
        Engine.Add<RankItem>(ceremony.self_rank_item);
        // The colours of first, second and third place, in that order.
        ceremony.winner_colors = new Color[] { Color.red, Color.yellow, Color.green };
        ceremony.BGM = new AudioClip[] { new AudioClip() };

        // the game ending window fades in with its panel, words, data rows and buttons, inside a scroll view
        GameEndingWindow game_ending_wnd = office.game_ending_wnd;
        foreach (GameObject faded in new GameObject[] { game_ending_wnd.gameObject, game_ending_wnd.dark_panel, game_ending_wnd.top_text.gameObject,
            game_ending_wnd.middle_text.gameObject, game_ending_wnd.game_ending_data_item_prefab, game_ending_wnd.btn_group }) {
            Engine.Add<AlphaFadeUI>(faded);
        }
        Engine.Add<MultiLanguageUIText>(game_ending_wnd.game_ending_data_item_prefab);
        InPanel(game_ending_wnd.scorll_bar.transform);
        // The ScrollRect goes on the scrollbar's parent, which InPanel has just made the
        // scrollbar's own panel.
        Engine.Add<ScrollRect>(game_ending_wnd.scorll_bar.transform.parent.gameObject);
        Into(game_ending_wnd.btn_group, game_ending_wnd.close_btn, game_ending_wnd.copy_btn);   // the buttons wait hidden until the ending has been shown
        game_ending_wnd.btn_group.SetActive(false);
        game_ending_wnd.close_btn.onClick.AddListener(game_ending_wnd.Close);
        game_ending_wnd.copy_btn.onClick.AddListener(game_ending_wnd.click_to_copy);
        // A name of its own, since Click presses the first interactable button of a name.
        game_ending_wnd.assist_word_text.click_continue_btn.name = "ending_continue_btn";
        Into(game_ending_wnd.assist_word_obj, game_ending_wnd.assist_word_text, game_ending_wnd.assist_word_text.click_continue_btn);   // the assistant's words end as the ending begins
        game_ending_wnd.assist_word_text.lines.Add("game_ending_assist_word");

        // the girl info's buttons for her salary, rest days, live-room managers and contract; her stage name renames her
        girl_info.salary_btn.onClick.AddListener(girl_info.AdjustSalary);
        girl_info.rest_days_btn.onClick.AddListener(girl_info.RestClicked);
        girl_info.live_room_mgr_btn.onClick.AddListener(girl_info.live_room_mgr_btn_clicked);
        girl_info.fire_girl_btn.onClick.AddListener(girl_info.fire_girl_btn_clicked);
        Engine.Add<Button>(girl_info.girl_stage_name_text.gameObject).onClick.AddListener(girl_info.rename_stage_name);
        // the contract window's own button, named apart from the girl info's button that opens the window
        FireGirl fire_girl_wnd = girl_info.fire_girl_wnd;
        fire_girl_wnd.fire_girl_btn.name = "sure_to_fire_girl_btn";
        fire_girl_wnd.fire_girl_btn.onClick.AddListener(fire_girl_wnd.fire_girl);
        // a live-room manager's row: the hire button, or the hired manager's panel (name, salary, fire, rename)
        LiveRoomMgrUIItem mgr_item = girl_info.room_mgrs_wnd.live_room_mgr_item_prefab;
        foreach (Component part in new Component[] { mgr_item.mgr_name, mgr_item.salary, mgr_item.fire_btn }) {
            part.transform.SetParent(mgr_item.hired_panel.transform, false);
        }
        InWindow<Button>(mgr_item.hired_panel.transform, "rename_btn").onClick.AddPersistentListener(mgr_item.rename);
        // the pop-ups' own buttons, kept by each copy of the template
        RestDaysUI rest_days_UI = office.small_common_wnd.rest_days_UI;
        rest_days_UI.confirm_btn.onClick.AddPersistentListener(rest_days_UI.Confirmed);
        InWindow<Button>(rest_days_UI.transform, "increase_days_btn").onClick.AddPersistentListener(rest_days_UI.IncreaseDays);
        InWindow<Button>(rest_days_UI.transform, "decrease_days_btn").onClick.AddPersistentListener(rest_days_UI.DecreaseDays);
        InWindow<Button>(office.small_common_wnd.rename_girl_stage_name_UI.transform, "name_complete_btn").onClick.AddPersistentListener(office.small_common_wnd.rename_girl_stage_name_UI.NameComplete);
        InWindow<Button>(office.small_common_wnd.rename_live_mgr_name_UI.transform, "name_complete_btn").onClick.AddPersistentListener(office.small_common_wnd.rename_live_mgr_name_UI.NameComplete);
        // the manager's hiring shows the big window's own confirm button (its text is the window's confirm_text)
        WaitHireLiveRoomMgr wait_hire = office.big_common_wnd.wait_hire_live_room_mgr_UI;
        wait_hire.confirm_btn.gameObject.SetActive(false);
        // The pop-up's own confirm button stays hidden; the field now holds the big window's
        // confirm button.
        wait_hire.confirm_btn = office.big_common_wnd.confirm_btn;
        // and so do the waits for new resumes and for new platforms
        office.big_common_wnd.wait_refresh_resumes_UI.confirm_btn.gameObject.SetActive(false);
        office.big_common_wnd.wait_refresh_resumes_UI.confirm_btn = office.big_common_wnd.confirm_btn;
        office.big_common_wnd.wait_refresh_platform_UI.confirm_btn.gameObject.SetActive(false);
        office.big_common_wnd.wait_refresh_platform_UI.confirm_btn = office.big_common_wnd.confirm_btn;
        // the live report's own button: go and see her
        office.big_common_wnd.girl_reported_UI.confirm_btn.onClick.AddPersistentListener(office.big_common_wnd.girl_reported_UI.go_check);
        // the salary pop-up's close button is its window's; its back button leads back to the choice of a raise or a bonus
        RaiseSalaryUI raise_salary_UI = office.small_common_wnd.raise_salary_UI;
        raise_salary_UI.close_btn.gameObject.SetActive(false);
        raise_salary_UI.close_btn = office.small_common_wnd.close_btn;
        raise_salary_UI.back_btn.onClick.AddPersistentListener(raise_salary_UI.Back);
        // its choice panel, its amount panel and its tip of a lowered salary (waiting hidden), each with its parts
        Into(raise_salary_UI.choose_panel, raise_salary_UI.main_words_in_choosed_panel, raise_salary_UI.raise_salary_btn, raise_salary_UI.give_money_btn,
            raise_salary_UI.portrait_skeleton_graphic_in_choosed_panel, raise_salary_UI.girl_earned_during_month_text);
        Into(raise_salary_UI.raise_panel, raise_salary_UI.main_words_in_raise_panel, raise_salary_UI.salary_ui, raise_salary_UI.delta_ui, raise_salary_UI.satisfaction_circle,
            raise_salary_UI.satisfaction_delta_ui, raise_salary_UI.confirm_btn, raise_salary_UI.increase_btn, raise_salary_UI.decrease_btn, raise_salary_UI.portrait_skeleton_graphic_in_raise_panel);
        Into(raise_salary_UI.decrease_salary_tip_obj, raise_salary_UI.decrease_salary_tip, raise_salary_UI.yes_btn, raise_salary_UI.no_btn);
        raise_salary_UI.decrease_salary_tip_obj.SetActive(false);
        // the boss ability's level-up pop-up: before and after the level-up, and the assistant's warning (hidden) before PUA
        BossAbilityLevelUpUI level_up_UI = office.small_common_wnd.boss_ability_level_up_UI;
        Into(level_up_UI.before_level_up_panel, level_up_UI.before_level_up_title, level_up_UI.current_ability_name, level_up_UI.current_ability_effect_desc,
            level_up_UI.next_ability_name, level_up_UI.next_ability_effect_desc, level_up_UI.level_up_btn, level_up_UI.btn_text);
        Into(level_up_UI.after_level_up_panel, level_up_UI.after_level_up_title, level_up_UI.after_up_ability_name, level_up_UI.after_up_ability_effect_desc, level_up_UI.after_level_up_btn);
        Into(level_up_UI.assist_dark_panel, level_up_UI.assist_word, level_up_UI.just_do_it_btn, level_up_UI.let_me_think_btn);
        level_up_UI.assist_dark_panel.SetActive(false);
        level_up_UI.assist_word.lines.Add("PUA_warning");
        // the manager's row that the hiring and renaming pop-ups are handed: none of their own
        UnityEngine.Object.Destroy(wait_hire.room_mgr_item.gameObject);
        UnityEngine.Object.Destroy(office.small_common_wnd.rename_live_mgr_name_UI.live_room_mgr_item_ref.gameObject);
        // the resigning girl's news closes her dialogue: she leaves (the window's Confirm is added by the code)
        LostGirlDialogueUI lost_girl = office.big_common_wnd.lost_girl_dialogue_UI;
        lost_girl.close_news_btn.onClick.AddPersistentListener(lost_girl.Close);
        // the thanks UI's own close button, which no code wires, named apart from the close button of its window: it closes the window
        office.big_common_wnd.thank_boss_UI.close_btn.name = "thanks_close_btn";
        office.big_common_wnd.thank_boss_UI.close_btn.onClick.AddPersistentListener(office.big_common_wnd.Close);
        // the bill's pop-ups: the overdue debt collected, the bankrupt's farewell (its button carries its words),
        // the cost beyond the cash (its button too) and the loan, which can be refused
        CollectDebtUI collect_debt_UI = office.small_common_wnd.collect_debt_UI;
        collect_debt_UI.pay_debt_btn.onClick.AddPersistentListener(collect_debt_UI.pay_debt);
        CannotPayUI cannot_pay_UI = office.small_common_wnd.cannot_pay_UI;
        Button come_back_btn = InWindow<Button>(cannot_pay_UI.transform, "i_will_come_back_btn");
        // The button's text moves under the button, so it shows and hides with it.
        cannot_pay_UI.confirm_btn_text.transform.SetParent(come_back_btn.transform, false);
        come_back_btn.onClick.AddPersistentListener(cannot_pay_UI.Confirm);
        OverCostUI over_cost_UI = office.small_common_wnd.over_cost_UI;
        Button frugal_btn = InWindow<Button>(over_cost_UI.transform, "i_will_be_frugal_btn");
        over_cost_UI.confirm_btn_text.transform.SetParent(frugal_btn.transform, false);
        frugal_btn.onClick.AddPersistentListener(over_cost_UI.confirm);
        ReceiveDebtUI receive_debt_UI = office.small_common_wnd.receive_debt_UI;
        receive_debt_UI.refuse_btn_text.transform.SetParent(receive_debt_UI.refuse_btn.transform, false);
        receive_debt_UI.refuse_btn.onClick.AddPersistentListener(receive_debt_UI.Refuse);

        // the pop-ups' parts wait, inactive, in the templates that the openers copy
        foreach (Window template in new Window[] { office.big_common_wnd, office.small_common_wnd }) {
            // GetComponentsInChildren(true) finds the parts that are already inactive as well.
            foreach (CommonWindowUI ui in template.GetComponentsInChildren<CommonWindowUI>(true)) {
                ui.gameObject.SetActive(false);
            }
        }
        // the pop-ups that wait for game time to pass (they lift the player's pause meanwhile)
        BigCommonWnd big = office.big_common_wnd;
        foreach (CommonWindowUI ui in new CommonWindowUI[] { big.wait_refresh_resumes_UI, big.wait_gift_develop_UI, big.wait_for_training_UI, big.wait_for_news_UI, big.wait_for_shoes_UI, big.wait_for_snack_UI, big.wait_for_fitness_UI }) {
            ui.is_wait_time_ui = true;
        }

        // every window object carries its canvas, whose sorting order puts the tutorial's assistant over the window on top
        foreach (Window wnd in Commands.Active<Window>()) {
            if (wnd.GetComponent<Canvas>() == null) {
                Engine.Add<Canvas>(wnd.gameObject);
            }
        }
        // the windows wait, inactive, until they are opened
        foreach (Window wnd in Commands.Active<Window>()) {
            // The main canvas alone stays active.
            if (wnd.gameObject != office.mainCanvas.gameObject) {
                wnd.gameObject.SetActive(false);
            }
        }
        // and so does the room data panel, until a room is chosen
        office.room_data_panel.gameObject.SetActive(false);
    }

    // the scene's camera, under its pivot, looks down on the floor, its size within the pivot's zoom
    static void Look(LevelController level) {
        Camera cam = level.campivot.cam_component;
        // An orthographic size of 40 shows 80 units from the top of the screen to the bottom.
        cam.orthographicSize = 40;
        // 100 up and 100 back, pitched 45 degrees down: the view's centre line runs through the
        // pivot's own origin.
        cam.transform.localPosition = new Vector3(0, 100, -100);
        cam.transform.localRotation = Quaternion.Euler(45, 0, 0);
    }

    // a tooltip of the object's own, of the data type given, that the pointer on the object brings up
    static TooltipController PointerTooltip(GameObject obj, TooltipController.PopDataType type) {
        // The controller, its Tooltip, MouseOnObject and TooltipMouseTrigger all sit on the same
        // object.
        TooltipController tool_tip = Engine.Add<TooltipController>(obj);
        tool_tip.pop_data_type = type;
        tool_tip.tool_tip = Engine.Add<Tooltip>(obj);
        Engine.Add<MouseOnObject>(obj);
        Engine.Add<TooltipMouseTrigger>(obj);
        return tool_tip;
    }

    // a part of a window, placed under parent
    static T InWindow<T>(Transform parent, string name) where T : Component {
        T part = Engine.Place<T>(name);
        // worldPositionStays false: the part keeps its local position, rotation and scale, now
        // under parent.
        part.transform.SetParent(parent, false);
        return part;
    }

    // parts of a window, placed in the panel that the code shows and hides
    static void Into(GameObject panel, params Component[] parts) {
        foreach (Component part in parts) {
            // Each part keeps its local placement, now relative to the panel; a part already in
            // the panel moves to its end.
            part.transform.SetParent(panel.transform, false);
        }
    }

    // a button of a window, calling handler
    static void WindowButton(Transform parent, string name, UnityAction handler) {
        // A runtime listener, added with AddListener: a copy of the window made by Instantiate
        // doesn't keep it.
        InWindow<Button>(parent, name).onClick.AddListener(handler);
    }

    // the options of one boss ability, one for each of its levels 0 to 3
    static BossAbilityOptionUI[] AbilityOptions(BossAbilityWnd wnd, string ability) {
        // Four levels, 0 to 3; the array index is the level.
        BossAbilityOptionUI[] options = new BossAbilityOptionUI[4];
        for (int level = 0; level < options.Length; level++) {
            BossAbilityOptionUI option = Engine.Place<BossAbilityOptionUI>(ability + "_option_" + level);
            Engine.Add<Image>(option.gameObject);
            option.transform.SetParent(wnd.transform, false);
            option.level = level;
            option.btn.name = ability + "_" + level;
            options[level] = option;
        }
        return options;
    }

    // an event trigger's entry: the pointer event and its handler, kept by the copies of a template
    static EventTrigger.Entry PointerEntry(EventTriggerType id, UnityAction<BaseEventData> handler) {
        EventTrigger.Entry entry = new EventTrigger.Entry { eventID = id };
        entry.callback.AddPersistentListener(handler);
        return entry;
    }

    // a panel of its own around an object that the code shows and hides through its parent
    static void InPanel(Transform t) {
        // The panel is named after the object: price becomes price_panel.
        GameObject panel = new GameObject(t.name + "_panel");
        panel.transform.SetParent(t.parent, false);
        // SetParent puts the panel last among its parent's children, so the object leaves its
        // sibling place for the end, and a UI object is then drawn over the siblings that used to
        // come after it.
        t.SetParent(panel.transform, false);
    }

    // a wall of the office model, in the list of the walls that the camera hides or shows for one view direction
    static List<GameObject> Wall(OfficeModels model, string name) {
        GameObject wall = new GameObject(name);
        wall.transform.SetParent(model.transform, false);
        return new List<GameObject> { wall };
    }

    static Room PlaceRoom(Transform rooms_root, int idx) {
        Room room = Engine.Place<Room>("room_" + idx);
        room.transform.SetParent(rooms_root, false);
        // Rooms stand 60 apart along x: room 2 stands at x 120.
        room.transform.localPosition = new Vector3(idx * 60, 0, 0);   // each room at its own place in the office, its floor's corner
        room.way_to_coffee_points_obj.transform.localPosition = new Vector3(20, 0, 20);   // her place, where her way to the coffee starts: the floor's middle
        WayPoint(room.way_to_coffee_points_obj, "coffee");
        WayPoint(room.way_to_door_points_obj, "furniture");
        WayPoint(room.door_points_obj, "door");
        Engine.Add<Image>(room.tired_icon);
        Engine.Add<Button>(room.tired_icon);
        Engine.Add<Button>(room.gifts_icon);
        Engine.Add<Button>(room.rest_statu_icon).onClick.AddListener(room.InRestIconClick);   // the rest icon over a resting girl
        Engine.Add<PopTipInOffice>(room.fan_increase_prefab);   // the floating "+fans" tip
        Engine.Add<UIMover>(room.fan_increase_prefab);
        Engine.Add<Outline>(room.tired_recover.gameObject);   // the coffee's outlined "tired recovered" tip, floating up
        Engine.Add<UIMover>(room.tired_recover.gameObject);
        foreach (string part in room_parts) {
            new GameObject(part).transform.SetParent(room.room_in_office.transform, false);
        }
        // the facilities' objects, named as Room.init_facilities looks them up: <facility>_<level> for each level of one that has levels
        foreach (FacilityData facility in Globals.self.room_data_list[idx].facilities.options) {
            // A facility whose highest level is 3 gets type_1, type_2 and type_3; one whose
            // highest level is 1 gets its type's name alone; one with 0 gets none.
            for (int level = 1; level <= facility.highest_level; level++) {
                new GameObject(facility.highest_level > 1 ? facility.type + "_" + level : facility.type.ToString()).transform.SetParent(room.room_in_office.transform, false);
            }
        }
        // its walls that the wall paint paints, showing the room's paint
        room.walls_able_to_paint = new List<MeshRenderer> { InWindow<MeshRenderer>(room.room_in_office.transform, "paintable_wall") };
        // All of the room's painted walls share the room's material_temp.
        room.walls_able_to_paint[0].sharedMaterial = room.material_temp;
        room.EditableBlocksInInspector = RoomFloor(room, idx);
        room.EditableBlocksByWallInInspector = RoomWalls(room, idx);
        return room;
    }

    // the room's floor, a square of 4 x 4 blocks of its own; the room model (named room_<idx>_in_office) is what the
    // pointer touches in the room: it stands in the middle of the first block, on the layer the room panel looks for
    static List<Vector3> RoomFloor(Room room, int idx) {
        List<Vector3> blocks = new List<Vector3>();
        // Blocks step 6 a room along x, the room's 4 x 4 then a gap of 2: room 1 covers x 6 to 9
        // and z 0 to 3.
        for (int x = 0; x < 4; x++) {
            for (int z = 0; z < 4; z++) {
                blocks.Add(new Vector3(idx * 6 + x, 0, z));
            }
        }
        GameObject model = room.room_in_office;
        // Renamed room_<idx>_in_office, such as room_2_in_office, the name a touch finds it by.
        model.name = "room_" + idx + "_in_office";
        // On the layer that the furniture editor's floor_layer names.
        model.layer = LayerMask.NameToLayer("RoomDataPanelCtrl");
        model.transform.localPosition = new Vector3(5, 0, 5);
        Engine.Add<BoxCollider>(model);
        Engine.Add<HighlightingSystem.Highlighter>(model);
        return blocks;
    }

    // the room's two walls that pieces hang on, the far one (along x) and the left one (along z): each a thin box on the
    // wall layer, in the room model's walls (where the editor looks for a room's own wall); the floor's blocks by them are
    // where a wall piece may go
    static List<Vector3> RoomWalls(Room room, int idx) {
        // At (-5, 0, -5) under the model, which stands at (5, 0, 5), the walls object sits at the
        // room's origin.
        GameObject walls = new GameObject("walls");
        walls.transform.SetParent(room.room_in_office.transform, false);
        walls.transform.localPosition = new Vector3(-5, 0, -5);   // at the floor's corner
        BoxCollider far_wall = InWindow<BoxCollider>(walls.transform, "room_" + idx + "_far_wall");
        // The far wall spans x 0 to 40 and 30 high, at z 40 from the room's origin; the left wall
        // spans z 0 to 40 at x 0.
        far_wall.transform.localPosition = new Vector3(20, 15, 40);
        far_wall.size = new Vector3(40, 30, 1);
        BoxCollider left_wall = InWindow<BoxCollider>(walls.transform, "room_" + idx + "_left_wall");
        left_wall.transform.localPosition = new Vector3(0, 15, 20);
        left_wall.size = new Vector3(1, 30, 40);
        // Both walls sit on the layer that the editor's wall_layer names.
        far_wall.gameObject.layer = left_wall.gameObject.layer = LayerMask.NameToLayer("Wall");
        List<Vector3> blocks = new List<Vector3>();
        // The far row is z 3, x from idx*6 to idx*6+3; the left column is x idx*6, z 0 to 2, so
        // the corner is listed once: 7 blocks. Room 1 gives (6 to 9, 0, 3) and (6, 0, 0 to 2).
        for (int i = 0; i < 4; i++) {
            blocks.Add(new Vector3(idx * 6 + i, 0, 3));
            if (i < 3)
                blocks.Add(new Vector3(idx * 6, 0, i));   // the corner block is the far wall's
        }
        return blocks;
    }

    static void WayPoint(GameObject parent, string name) {
        GameObject point = new GameObject(name);
        // The tag way_point must be defined in the project, or setting it throws.
        point.tag = "way_point";
        point.transform.SetParent(parent.transform, false);
    }
}
