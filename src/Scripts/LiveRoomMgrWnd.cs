/*
 * Opening pauses office time and closing resumes it. UpdateUI reads the chosen girl's manager list
 * and fills a pool of items copied from a hidden prefab; the pool grows as needed but never
 * shrinks.
 */
using System.Collections.Generic;
using UnityEngine;

// 直播间管理员窗口: 当前主播的每个管理员一项, 最后一项空着用来招新的
public class LiveRoomMgrWnd : Window {
    public LiveRoomMgrUIItem live_room_mgr_item_prefab;
    public Transform items_root;

    List<LiveRoomMgrUIItem> items = new List<LiveRoomMgrUIItem>();

    public override void Awake() {
        base.Awake();
        live_room_mgr_item_prefab.gameObject.SetActive(false);
    }

    public override void Open() {
        base.Open();
        Globals.office_scene.PauseTime(true);
        UpdateUI();
    }

    public override void Close() {
        base.Close();
        Globals.office_scene.PauseTime(false);
    }

    public void UpdateUI() {
        GirlData girl_data = Globals.office_scene.choosen_girl.girl_data;
        List<GirlData.LiveRoomMgrData> mgrs = girl_data.live_room_mgrs;
        // Items are only ever added: 2 managers need 3 items, and if the list later drops to 1,
        // the extra item stays and is hidden in the loop below.
        while (items.Count < mgrs.Count + 1) {
            LiveRoomMgrUIItem new_item = Instantiate(live_room_mgr_item_prefab);
            new_item.transform.SetParent(items_root);
            new_item.live_room_mgr_wnd_ref = this;
            // Each loop pass declares a fresh new_item, so each button acts on its own item.
            new_item.hire_btn.onClick.AddListener(() => { new_item.Hire(); });
            new_item.fire_btn.onClick.AddListener(() => { new_item.Fire(); });
            items.Add(new_item);
        }
        for (int i = 0; i < items.Count; i++) {
            LiveRoomMgrUIItem item = items[i];
            item.gameObject.SetActive(i <= mgrs.Count);
            item.girl_data_ref = girl_data;
            item.live_room_mgr_data = i < mgrs.Count ? mgrs[i] : null;
            item.hire_btn.gameObject.SetActive(i == mgrs.Count);
            item.hired_panel.SetActive(i < mgrs.Count);
            if (i < mgrs.Count) {
                item.update_ui();
            }
        }
    }
}
