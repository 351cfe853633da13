/*
 * One row in the live-room manager window, tied to one manager entry in a girl's live_room_mgrs
 * list. _hired creates that entry with a random name and salary, appends it, refreshes the row and
 * the window, and saves. Fire pays the salary, removes the entry and saves. update_ui re-reads
 * girl_data_ref from the office scene's chosen girl.
 */
using UnityEngine;
using UnityEngine.UI;

public class LiveRoomMgrUIItem : Actor
{
    public LiveRoomMgrWnd live_room_mgr_wnd_ref;
    public GirlData.LiveRoomMgrData live_room_mgr_data;  //女孩在wnd里的ui显示数据
    public Button hire_btn;
    public Button fire_btn;
    public GameObject hired_panel;
    public Text mgr_name;
    public MultiLanguageUIText salary;
    public GirlData girl_data_ref;

    public void Hire()
    {
        BigCommonWnd.open_wait_hire_live_room_mgr(this);
    }

    public string _hired()
    {
        // girl_data_ref must already be set before this call, because update_ui only assigns it
        // later in the method.
        int live_room_mgr_count = girl_data_ref.live_room_mgrs.Count;   //这个女孩现有的opreate数量，若为0，则生成的这个是第一个

        live_room_mgr_data = new GirlData.LiveRoomMgrData();
        girl_data_ref.live_room_mgrs.Add(live_room_mgr_data);

        live_room_mgr_data.name = Globals.random_live_room_mgr_name();
        // The int Range excludes its upper bound, so the salary is 15 to 30 times the truncated
        // base; a base of 100 gives 1500 to 3000.
        live_room_mgr_data.salary = Random.Range(15, 31) * (int)Globals.live_room_mgr_salary_base;

        update_ui();

        live_room_mgr_wnd_ref.UpdateUI();

        Globals.self.save_to_file();

        return live_room_mgr_data.name;
    }

    public void update_ui()
    {
        girl_data_ref = Globals.office_scene.choosen_girl.girl_data;
        Globals.languageTable.SetText(mgr_name, "live_room_mgr_name", new string[] { live_room_mgr_data.name });
        Globals.languageTable.SetText(salary, "live_room_mgr_salary", new string[] { live_room_mgr_data.salary.ToString("F0") });
    }

    public void Fire()
    {
        // A negative ChangeCash pays the salary, and the entry is removed only when that call
        // returns true.
        if (Globals.office_scene.ChangeCash(-live_room_mgr_data.salary, fire_btn))
        {
            girl_data_ref.live_room_mgrs.Remove(live_room_mgr_data);
            live_room_mgr_data = null;

            live_room_mgr_wnd_ref.UpdateUI();

            //存档
            Globals.self.save_to_file();
        }
    }

    public void rename()
    {
        SmallCommonWnd.open_rename_room_mgr_name_UI(this);
    }

}
