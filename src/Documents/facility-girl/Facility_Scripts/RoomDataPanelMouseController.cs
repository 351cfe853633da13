/*
 * Finds the room under the mouse by raycasting from the main camera, and drives RoomDataPanel and
 * the room highlight for that room. While the edit window is open, Update raycasts every frame, so
 * hovering switches rooms; otherwise only a left click does. current_room_obj and current_room
 * hold the room being shown between frames. The hit field carries the last raycast into
 * OpenDataPanelForThisRoom.
 */
using HighlightingSystem;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class RoomDataPanelMouseController : MonoBehaviour
{
    //手动关联panel
    public FurEditWindow edit_Window;
    public RoomDataPanel data_panel_ref;
    RaycastHit hit;

    #region public字段
    [HideInInspector]
    public GameObject current_room_obj;
    [HideInInspector]
    public Room current_room;
    [HideInInspector]
    public List<Room> room_list_ref;
    #endregion

    public Canvas fureditsystem_canvas;

    #region system methods
    /// <summary>
    /// The room list is read once, for the office level that is current at startup. The panel is
    /// linked to this controller and initialised before any Update can open it.
    /// </summary>
    private void Start()
    {
        //获得房间列表引用
        room_list_ref = Globals.office_scene.office_list[Globals.self.office_level].rooms;
        Globals.office_scene.room_data_panel = data_panel_ref;
        data_panel_ref.controller_ref = this;
        //初始化界面数据
        data_panel_ref.init_panel();
        //为布置系统的Canvas添加增强（背景虚化）
        Globals.LevelController.AddCanvas(fureditsystem_canvas);
        Globals.office_scene.fureditsystem_canvas = fureditsystem_canvas;       
    }

    private void Update()
    {
        if (edit_Window.gameObject.activeSelf)
        {
            RaycastFindRoom();
            return;
        }
        if (Input.GetMouseButtonDown(0))
        {
            RaycastFindRoom();
        }
    }
    #endregion

    #region 射线相关


    /// <summary>
    /// 将主摄像机上的射线打出去，寻找RoomDataOnly层的游戏对象
    /// </summary>
    private void RaycastFindRoom()
    {
        // Clicks over an open menu or over any canvas are ignored and leave the panel unchanged.
        if (Globals.office_scene.menu.IsOpen() || Globals.input.GetFingerByID(0).IsPositionOnCanvas(Input.mousePosition))
        {
            return;
        }
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        Debug.DrawRay(ray.origin, ray.direction * 10000, Color.green, 3);
        // Only colliders on the RoomDataPanelCtrl layer within 2000 units are hit.
        if (Physics.Raycast(ray, out hit, 2000, 1 << LayerMask.NameToLayer("RoomDataPanelCtrl")))
        {
            //查看高亮娘。如果在高亮娘选择状态就return
            if (Globals.office_scene.high_lighted_girl != null)
            {
                return;
            }
            
            // A button drawn over the room takes the click instead.
            if(pointer_check() == true)
            {
                return;            
            }
            

            // Hitting the room already shown does nothing, so hovering in edit mode does not
            // reopen the panel every frame.
            if(current_room_obj == hit.collider.gameObject)
            {
                return;
            }

            //检查是否有奇怪的房间，如果有就报错
            if (current_room_obj != null && current_room_obj.GetComponent<Highlighter>() == null)
            {
                UnityEngine.Debug.LogError(current_room_obj.name + "," + current_room_obj.transform.parent.gameObject.name + "," + current_room_obj.transform.parent.parent.gameObject.name);
                return;
            }

            //执行正常操作
            if (current_room != null)
            {
                HighlightOff();
            }
            current_room_obj = hit.collider.gameObject;                   
            OpenDataPanelForThisRoom();
        }
        else if (!edit_Window.gameObject.activeSelf)
        {
            // A miss closes the panel only outside edit mode; in edit mode the last room stays
            // shown.
            CloseDataPanel();
        }
    }

    //绑定房间引用，打开房间数据panel，打开房间高亮
    public void OpenDataPanelForThisRoom()
    {
        if (current_room_obj != null)
        {
            // A linear search that matches the hit collider's object against each room's
            // room_in_office. It relies on hit from the raycast just before.
            foreach(Room room in room_list_ref)
            {
                if(room.room_in_office == hit.collider.gameObject)
                {
                    current_room = room;
                    data_panel_ref.current_room_ref = room;
                    data_panel_ref.Open();
                    HighlightOn();
                    return;
                }
            }
            // When no room matches, the names of the object and its two ancestors are logged and
            // nothing opens.
            UnityEngine.Debug.LogError(current_room_obj.name + "," + current_room_obj.transform.parent.gameObject.name + "," + current_room_obj.transform.parent.parent.gameObject.name);
            return;
        }
    }

    //关闭房间数据panel，关闭房间高亮
    public void CloseDataPanel()
    {
        HighlightOff();
        data_panel_ref.Close();
        // Only the object is cleared. current_room keeps the last room, so a later HighlightOff
        // still targets it.
        current_room_obj = null;
    }

    public void HighlightOn()
    {
        // See-through is turned off before the constant highlight is switched on immediately.
        current_room.room_highlighter.SeeThroughOff();
        current_room.room_highlighter.ConstantOnImmediate();
    }

    public void HighlightOff()
    {
        if (current_room != null)
        {
            if (current_room.room_highlighter == null)
            {
                Debug.LogError(current_room.gameObject.name);
            }
            // 0.25f is passed to ConstantOff, while HighlightOn switches the highlight on
            // immediately.
            current_room.room_highlighter.ConstantOff(0.25f);
        }
    }

    #endregion

    #region helps
    public bool pointer_check()
    {
        PointerEventData ped = new PointerEventData(EventSystem.current);
        ped.position = Input.mousePosition;
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(ped, results);

        // Only the nearest UI hit is checked, and it counts only if it has a Button; any other UI
        // returns false.
        if (results.Count > 0)
        {
            // results[0] 为距离摄像机最近的ui.
            if (results[0].gameObject.GetComponent<Button>() != null)
            {
                return true;

            }
            return false;
        }
        else
        {
            return false;
        }
    }
    #endregion
}
