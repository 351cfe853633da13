using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Spine.Unity;

// the scene table: the root components that each scene holds, and the plainest items, with blank art,
// that the code needs in the scene's lists
public static class SceneTable {

    static readonly int[] rooms_of_office_level = { 4, 7, 11, 15 };
    const int girls_in_office = 17;
    const int force_assist_steps = 30;
    static readonly string[] room_parts = { "电脑_键盘", "ASMR_MIC", "睡觉椅", "瑜伽垫", "椅子" };

    public static void Register() {
        Engine.shared_types.Add(typeof(Window));
        Engine.shared_types.Add(typeof(LevelController));
        Engine.shared_types.AddRange(new Type[] { typeof(CameraPivotController), typeof(RoomDataPanel), typeof(RoomDataPanelMouseController) });
        Engine.item_types.AddRange(new Type[] { typeof(Girl), typeof(Room), typeof(FurnitureGameObj) });
        Engine.prefabs["Prefabs/ArchiveItem"] = new Type[] { typeof(Button), typeof(ArchiveItem) };
        Engine.prefabs["Particles/effect_singing"] = new Type[] { typeof(ParticleSystem) };
        Engine.prefabs["Particles/effect_make_news"] = new Type[] { typeof(ParticleSystem) };
        Engine.prefabs["UI/MsgBox"] = new Type[] { typeof(MsgBox) };
        foreach (FurnitureSubType sub_type in Enum.GetValues(typeof(FurnitureSubType))) {
            Engine.prefabs["Prefabs/Furniture/" + sub_type] = new Type[] { typeof(FurnitureGameObj) };
        }
        Engine.assets["UI/方正像素12"] = typeof(Font);
        Engine.assets["UI/FZCuYuan-M03T"] = typeof(Font);
        for (int i = 0; i < girls_in_office; i++) {
            Engine.assets["Animation/" + i + "/Girl_" + i + "_SkeletonData"] = typeof(SkeletonDataAsset);
        }
        Engine.scenes["Title"] = () => {
            Engine.Place<EventSystem>();
            Look(Engine.Place<TitleSceneController>());
        };
        Engine.scenes["office"] = Office;
    }

    static void Office() {
        Engine.Place<EventSystem>();
        Engine.Place<InputMgr>();
        Engine.Place<TipDisplayManager>();
        BGMPlayer bgm_player = Engine.Place<BGMPlayer>();
        bgm_player.BGM = new AudioClip[] { new AudioClip(), new AudioClip(), new AudioClip() };
        OfficeScene office = Engine.Place<OfficeScene>();
        Look(office);
        for (int i = 0; i < force_assist_steps; i++) {
            TypeWriterText step = Engine.Place<TypeWriterText>("force_assist_" + i);
            step.transform.SetParent(office.force_assist_root.transform, false);
            office.force_assist.Add(step.gameObject);
        }

        Engine.Add<Window>(office.mainCanvas.gameObject);
        Engine.Add<Canvas>(office.top_label);
        Engine.Add<Canvas>(office.force_assist_root);
        Engine.Add<TooltipController>(office.boss_ability_wnd_btn.gameObject);
        Engine.Add<Tooltip>(office.boss_ability_wnd_btn.gameObject);
        Engine.Add<TypeWriterText>(office.not_need_help_obj);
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

        office.office_list = new OfficeModels[rooms_of_office_level.Length];
        for (int level = 0; level < office.office_list.Length; level++) {
            OfficeModels model = Engine.Place<OfficeModels>("office_lv" + level);
            model.Level = level;
            for (int i = 0; i < rooms_of_office_level[level]; i++) {
                model.rooms.Add(PlaceRoom(model.rooms_root.transform, i));
            }
            model.rooms_root.SetActive(false);
            model.gameObject.SetActive(false);
            office.office_list[level] = model;
        }
        for (int i = 0; i < girls_in_office; i++) {
            Girl girl = Engine.Place<Girl>(i.ToString());
            Engine.Add<MeshRenderer>(girl.bag);
            InPanel(girl.talk_in_live_with.transform);
            office.girls.Add(girl);
        }

        // the scene's buttons and the handlers they call
        office.no_need_help_btn_in_need_help_or_not.onClick.AddListener(office.jump_assist);
        office.pause_and_go_on_icon.onClick.AddListener(office.pause_and_go_on_btn_click);
        office.recruit_btn.onClick.AddListener(office.recruit.Open);
        office.finance_btn.onClick.AddListener(office.finance_note.Open);
        office.platforms_btn.onClick.AddListener(office.platforms_ui_panel.Open);
        office.office_level_up_btn.onClick.AddListener(office.office_level_up);
        office.boss_ability_wnd_btn.onClick.AddListener(office.boss_ability_wnd.Open);
        office.furniture_btn.onClick.AddListener(office.edit_window.Open);
        office.gifts_btn.onClick.AddListener(office.big_common_wnd.wait_gift_develop_UI.gifts_wnd.Open);
        office.award_record_btn.onClick.AddListener(office.ceremony.award_record_wnd.Open);
        GirlList girl_list = Engine.Place<GirlList>();
        Button girl_list_btn = Engine.Place<Button>("girl_list_btn");
        girl_list_btn.transform.SetParent(office.button_panel.transform, false);
        girl_list_btn.onClick.AddListener(girl_list.Open);

        // the pop-ups' parts wait, inactive, in the templates that the openers copy
        foreach (Window template in new Window[] { office.big_common_wnd, office.small_common_wnd }) {
            foreach (CommonWindowUI ui in template.GetComponentsInChildren<CommonWindowUI>(true)) {
                ui.gameObject.SetActive(false);
            }
        }

        // the windows wait, inactive, until they are opened
        foreach (Window wnd in Commands.Active<Window>()) {
            if (wnd.gameObject != office.mainCanvas.gameObject) {
                wnd.gameObject.SetActive(false);
            }
        }
    }

    // the scene's camera, under its pivot, looks down on the floor
    static void Look(LevelController level) {
        Camera cam = level.campivot.cam_component;
        cam.transform.localPosition = new Vector3(0, 100, -100);
        cam.transform.localRotation = Quaternion.Euler(45, 0, 0);
    }

    // a panel of its own around an object that the code shows and hides through its parent
    static void InPanel(Transform t) {
        GameObject panel = new GameObject(t.name + "_panel");
        panel.transform.SetParent(t.parent, false);
        t.SetParent(panel.transform, false);
    }

    static Room PlaceRoom(Transform rooms_root, int idx) {
        Room room = Engine.Place<Room>("room_" + idx);
        room.transform.SetParent(rooms_root, false);
        WayPoint(room.way_to_coffee_points_obj, "coffee");
        WayPoint(room.way_to_door_points_obj, "furniture");
        WayPoint(room.door_points_obj, "door");
        foreach (string part in room_parts) {
            new GameObject(part).transform.SetParent(room.room_in_office.transform, false);
        }
        room.EditableBlocksInInspector = new List<Vector3>();
        room.EditableBlocksByWallInInspector = new List<Vector3>();
        return room;
    }

    static void WayPoint(GameObject parent, string name) {
        GameObject point = new GameObject(name);
        point.tag = "way_point";
        point.transform.SetParent(parent.transform, false);
    }
}
