/*
 * A furniture-editing window that lists one button per FurnitureSubType and hands the chosen piece
 * to FurEditController to place. Open builds the buttons on its first call only, then refreshes
 * and sorts them and hides the operate panel. A button click goes to choose_furniture, which drops
 * any piece held so far and calls load_another_furniture_copy. That method spawns the prefab,
 * taking the data from stock if it can, and sets it following the mouse. Close undoes whatever is
 * held, according to the controller's shared flags current_furniture, move_mode_from_op_panel and
 * Able_To_Follow_Mouse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// 家具布置窗口: 列出可买的和库存里的家具, 选中一件后交给FurEditController放进房间
public class FurEditWindow : Window {
    public FurEditController controller;
    public FurOperatePanel fur_operate_panel;
    public RoomDataPanelMouseController roomdata_panel_controller;
    public RoomDataPanel room_data_panel;
    public CameraPivotController pivot;
    public GameObject CloseButton;
    public GameObject furniture_list_panel;
    public FurnitureItemOnUI furniture_item_prefab;
    public Transform furniture_item_root;
    /// <summary>
    /// Reassigned on every Open, from the office at the player's current office_level.
    /// </summary>
    public List<Room> Rooms_ref = new List<Room>();
    public FurnitureItemSortRule sort_rule;

    /// <summary>
    /// One button per FurnitureSubType, created once and reused on later opens.
    /// </summary>
    List<FurnitureItemOnUI> furniture_items = new List<FurnitureItemOnUI>();
    FurnitureSubType current_sub_type;

    public override void Open() {
        base.Open();
        controller.current_choosen_shared_material = null;   // 涂料按钮醒来时选上了自己的材质: 窗口打开时还没选涂料
        Rooms_ref = Globals.office_scene.office_list[Globals.self.office_level].rooms;
        // The buttons are built only when the list is empty, so opening the window again never
        // duplicates them.
        if (furniture_items.Count == 0) {
            create_furniture_items();
        }
        foreach (FurnitureItemOnUI item in furniture_items) {
            item.init_item();
        }
        // Sorting runs after init_item on every open, so the order reflects each item's refreshed
        // data.
        sort_furniture_items();
        fur_operate_panel.gameObject.SetActive(false);
        set_window_visible(true);
        CloseButton.SetActive(true);
    }

    public override void Close() {
        // There are three cases. A piece moved from the operate panel is put back. A new copy
        // still following the mouse is destroyed, since it was never placed. Otherwise the operate
        // panel of a placed piece is closed.
        if (controller.current_furniture != null) {
            if (controller.move_mode_from_op_panel) {
                fur_operate_panel.close_panel();
                controller.revert_current_fur();
            } else if (controller.Able_To_Follow_Mouse) {
                Destroy(controller.current_furniture.gameObject);
            } else {
                fur_operate_panel.close_panel();
            }
            // After any of the three cases the controller holds nothing and nothing follows the
            // mouse.
            controller.current_furniture = null;
            controller.Able_To_Follow_Mouse = false;
        }
        base.Close();
    }

    // 每种家具一个按钮
    void create_furniture_items() {
        // The template is hidden so that only the clones, which are made active below, appear in
        // the list.
        furniture_item_prefab.gameObject.SetActive(false);
        foreach (FurnitureSubType sub_type in Enum.GetValues(typeof(FurnitureSubType))) {
            FurnitureItemOnUI item = Instantiate(furniture_item_prefab);
            item.transform.SetParent(furniture_item_root);
            item.name = sub_type.ToString();
            item.subtype = sub_type;
            item.edit_window = this;
            item.gameObject.SetActive(true);
            // item is declared inside the loop body, so each listener captures its own button and
            // passes that one to choose_furniture.
            item.GetComponent<Button>().onClick.AddListener(() => {
                choose_furniture(item);
            });
            furniture_items.Add(item);
        }
    }

    void sort_furniture_items() {
        // List.Sort with no comparer uses the items' own comparison. SetSiblingIndex then puts the
        // children under furniture_item_root in the same order.
        furniture_items.Sort();
        for (int i = 0; i < furniture_items.Count; i++) {
            furniture_items[i].transform.SetSiblingIndex(i);
        }
    }

    void choose_furniture(FurnitureItemOnUI item) {
        if (controller.current_furniture != null) {
            // While a placed piece is being moved from the operate panel, choosing another kind is
            // ignored and the piece stays held.
            if (controller.move_mode_from_op_panel) {
                return;
            }
            // A copy that is still following the mouse is thrown away, while a piece already
            // placed only has its panel closed.
            if (controller.Able_To_Follow_Mouse) {
                Destroy(controller.current_furniture.gameObject);
            } else {
                fur_operate_panel.close_panel();
            }
        }
        current_sub_type = item.subtype;
        load_another_furniture_copy();
    }

    // 拿一件同类的家具跟着鼠标: 库存里有就用库存的(放下不花钱), 没有就买新的
    public void load_another_furniture_copy() {
        // Stock comes first, so placing it costs nothing. Only when the stock holds none of this
        // subtype is new data created, at price argument 0 with zero vectors.
        FurData fur_data = Globals.self.get_furniture_in_stock(current_sub_type);
        if (fur_data == null) {
            fur_data = RoomData.create_new_furniture(current_sub_type, 0, Vector3.zero, Vector3.zero, false);
        }
        // The prefab is loaded by the subtype's exact name, so every FurnitureSubType needs a
        // matching prefab under Resources/Prefabs/Furniture.
        GameObject new_fur = Instantiate(Resources.Load("Prefabs/Furniture/" + current_sub_type.ToString())) as GameObject;
        FurnitureGameObj furniture = new_fur.GetComponent<FurnitureGameObj>();
        furniture.fur_data_ref = fur_data;
        furniture.placeable_colored_block.SetActive(true);
        // The grid is recomputed after fur_data_ref is set. Rotate then applies that data's
        // rotate_state, since a fresh copy has no wall collider yet.
        furniture.calculate_item_grids();
        furniture.Rotate();
        controller.current_furniture = furniture;
        controller.move_mode_from_op_panel = false;
        // The new copy is marked as following the mouse and not as a move from the panel, which is
        // the case Close and choose_furniture destroy.
        controller.Able_To_Follow_Mouse = true;
        controller.update_fur_position(true);
    }

    public void update_stock_desc(FurnitureGameObj furniture) {
        foreach (FurnitureItemOnUI item in furniture_items) {
            // Only the button of the same sub_type refreshes its stock text.
            if (item.subtype == furniture.fur_data_ref.sub_type) {
                item.update_stock_desc();
            }
        }
    }

    public void open_fur_operate_panel() {
        fur_operate_panel.init_panel();
        // The close button stays hidden while the operate panel is open.
        CloseButton.SetActive(false);
    }

    public void set_window_visible(bool visible) {
        furniture_list_panel.SetActive(visible);
    }
}
