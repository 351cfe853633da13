/*
 * Office building actor. On Awake it copies the requirements and costs for its Level from the
 * level-up tables. It also groups its per-angle wall lists so they can be looked up by index. The
 * _0, _90, _180 and _270 lists become entries 0 to 3 of each grouped list, so index 2 holds the
 * 180 list.
 */
using System.Collections.Generic;
using UnityEngine;


public class OfficeModels : Actor
{
    public GameObject rooms_root;
    public List<Room> rooms = new List<Room>();
    public FlyingText company_name_text;
    /// <summary>
    /// Zero-based index into the level-up tables read in Awake.
    /// </summary>
    public int Level;
    public OfficeLevelUp office_level_up;
    /// <summary>
    /// Per-level value copied from office_level_up in Awake.
    /// </summary>
    [HideInInspector]
    public int girl_count_need;
    [HideInInspector]
    public float cash_amount_need;
    [HideInInspector]
    public float cash_increase_during_month_need;
    [HideInInspector]
    public float rent_price;
    [HideInInspector]
    public float cleaning_fee;
    [HideInInspector]
    public float coffee_recover_ratio;
    /// <summary>
    /// Also copied per level in Awake, overwriting any Inspector value.
    /// </summary>
    public Vector3 camera_restriction;

    /// <summary>
    /// 关掉 高墙面 用 low墙面展示
    /// </summary>
    [HideInInspector]
    public List<List<GameObject>> walls_closed_when_hide_list;
    public List<GameObject> walls_closed_when_hide_0;
    public List<GameObject> walls_closed_when_hide_90;
    public List<GameObject> walls_closed_when_hide_180;
    public List<GameObject> walls_closed_when_hide_270;

    /// <summary>
    /// 墙会遮了餐厅，需要强行打开墙面
    /// </summary>
    [HideInInspector]
    public List<List<GameObject>> walls_open_when_hide_list;
    public List<GameObject> walls_open_when_hide_0;
    public List<GameObject> walls_open_when_hide_90;
    public List<GameObject> walls_open_when_hide_180;
    public List<GameObject> walls_open_when_hide_270;

    public override void Awake()
    {
        base.Awake();

        office_level_up.Awake();
        // Level must be a valid index into every level-up table read below; level 0 reads the
        // first entry of each.
        girl_count_need = office_level_up.girl_count_need[Level];

        cash_amount_need = office_level_up.cash_amount_need[Level];
        cash_increase_during_month_need = office_level_up.cash_increase_during_month_need[Level];
        rent_price = office_level_up.rent_price[Level];
        coffee_recover_ratio = office_level_up.coffee_recover_ratio[Level];
        camera_restriction = office_level_up.camera_restriction[Level];

        // Only the 0-degree list is checked; when it exists the other three are added as they are,
        // so those entries may be null if unset.
        if (walls_closed_when_hide_0 != null)
        {
            walls_closed_when_hide_list = new List<List<GameObject>>();
            walls_closed_when_hide_list.Add(walls_closed_when_hide_0);
            walls_closed_when_hide_list.Add(walls_closed_when_hide_90);
            walls_closed_when_hide_list.Add(walls_closed_when_hide_180);
            walls_closed_when_hide_list.Add(walls_closed_when_hide_270);
        }

        if (walls_open_when_hide_0 != null)
        {
            walls_open_when_hide_list = new List<List<GameObject>>();
            walls_open_when_hide_list.Add(walls_open_when_hide_0);
            walls_open_when_hide_list.Add(walls_open_when_hide_90);
            walls_open_when_hide_list.Add(walls_open_when_hide_180);
            walls_open_when_hide_list.Add(walls_open_when_hide_270);
        }
    }
}
