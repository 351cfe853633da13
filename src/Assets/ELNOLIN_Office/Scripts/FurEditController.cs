/*
 * Runs furniture editing in an office scene by polling mouse and keyboard input each frame. A held
 * piece follows the mouse, snapped to a 10-unit floor grid; Z and X rotate it, left click places
 * it and right click or Escape cancels it. Placing either uses a stock item or charges its price,
 * then signs the piece into the room whose block tables accept it. With nothing held, clicking a
 * piece raycasts it and opens the operate panel, whose Delete and Move actions sign it back out.
 * click_on_a_furiture saves a position and rotation snapshot that revert_current_fur later
 * restores. A separate mode previews and confirms wall materials per room.
 */
using UnityEngine;
using System.Collections.Generic;

public class FurEditController : MonoBehaviour
{
    /// <summary>
    /// Layer indices that raycast_find_furniture turns into a bitmask, each listed index setting
    /// its bit; layers 8 and 9, for example, give 256 + 512 = 768.
    /// </summary>
    public int[] fur_layers;
    public FurEditWindow editWindow;
    /// <summary>
    /// Vector_Round is the latest snapped grid point, and get_position_round falls back to it when
    /// the ray misses the floor. LastScaledVector is the snapped point at which the piece last
    /// actually moved, used for the 10-unit move threshold.
    /// </summary>
    Vector3 Vector_Round, LastScaledVector;
    Vector3 BlockPosition;

    /// <summary>
    /// Single layer indices, shifted into masks: the floor layer for the mouse ray in
    /// get_position_round and the wall layer for the sphere test in get_wall_collider.
    /// </summary>
    public int floor_layer, wall_layer;

    /// <summary>
    /// Shared hit: click_on_a_furiture reads the hit that raycast_find_furniture just wrote.
    /// get_position_round also writes it and rescales its point, so no position update may run
    /// between those two calls.
    /// </summary>
    RaycastHit hit;

    [HideInInspector]
    public bool Able_To_Follow_Mouse;
    public FurnitureGameObj current_furniture;
    [HideInInspector]
    public string current_mat;
    public Material current_material;

    /// <summary>
    /// Set in move_current_fur_obj_on_click before the piece is signed out, and cleared only after
    /// a placement succeeds. Both the placeable check and place_fur read it.
    /// </summary>
    bool live_table_lifted_from_other_room;    //这个host直播主卧里别人的直播桌被拿到off room状态或拿进本Room了
    Room live_table_room_temp;        //存下那个Room

    /// <summary>
    /// Snapshot taken in click_on_a_furiture before any move, so revert_current_fur can put a
    /// lifted piece back exactly where it was.
    /// </summary>
    public Vector3 current_furniture_pos_temp;
    public int current_furniture_rotate_state_temp;

    /// <summary>
    /// Result of the last placeable check. Only update_fur_position and revert_current_fur refresh
    /// it, and place_fur trusts it without checking again.
    /// </summary>
    bool current_placeable;

    /// <summary>
    /// True while an already placed piece is being moved. It turns right click and Escape from
    /// destroying the piece into reverting it, and makes a successful place end following instead
    /// of loading another copy.
    /// </summary>
    public bool move_mode_from_op_panel;

    public PopTipInOffice stock_count_pop_tip, not_enough_cash_pop_tip, pay_cash_pop_tip, furniture_data_pop_tip, suits_data_pop_tip;

    public void Awake()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // The branches are exclusive and ordered: holding a piece, then wall-paint mode, then
        // clicking into the scene with nothing selected, then handling the open operate panel.
        if (current_furniture != null && Able_To_Follow_Mouse)   //有当前家具且在鼠标上跟随
        {
            // Position and placeability are refreshed before any input is read, so a click this
            // frame is judged at the current cursor cell.
            update_fur_position();

            if (current_furniture != null)
            {
                // On success outside move mode, place_fur loads another copy, so the player keeps
                // holding the same kind of furniture.
                if (Input.GetMouseButtonDown(0))    //放置
                {                 
                    place_fur();                 
                }

                // The forced update recomputes the footprint and placeability after rotating, even
                // when the cursor has not moved a full cell.
                if (Input.GetKeyUp(KeyCode.Z))                
                {
                    rotate_fur();
                    update_fur_position(true);
                }

                if (Input.GetKeyUp(KeyCode.X))
                {
                    rotate_fur(false);
                    update_fur_position(true);
                }

                // A moved piece was already signed out of its room, so it is reverted and placed
                // again at its saved spot. A new piece was never signed in, so it is simply
                // destroyed.
                if (Input.GetMouseButtonDown(1))
                {
                    if (move_mode_from_op_panel)
                    {
                        editWindow.fur_operate_panel.close_panel();   //关                        
                        revert_current_fur();
                    }
                    else
                    {
                        cancel_placing();
                    }
                }

                // Escape takes the same two paths as right click.
                if (Input.GetKeyUp(KeyCode.Escape))
                {
                    if (move_mode_from_op_panel)
                    {
                        editWindow.fur_operate_panel.close_panel();   //关
                                                                      //将当前家具放回之前位置
                        revert_current_fur();
                    }
                    else
                    {
                        cancel_placing();
                    }
                }
            }



        }
        else if (current_choosen_shared_material != null)
        {
            //涂墙系统
            material_switch_preview(editWindow.roomdata_panel_controller.current_room);
            if (Input.GetMouseButtonDown(0) && last_pointed_room_temp != null && !Globals.input.GetFingerByID(0).IsPositionOnCanvas(Input.mousePosition))
            {
                material_switch_confirm();   //点击指向的房间确认染色
            }
        }
        else if (current_furniture == null && !Globals.input.GetFingerByID(0).IsPositionOnCanvas(Input.mousePosition))   //当前家具为空，鼠标非UICanvas上
        {
            // The raycast also fills hit, which click_on_a_furiture uses to find the component.
            if (Input.GetMouseButtonDown(0) && raycast_find_furniture())    //如果射线hit到了有FurGameOBj组件的物体                
            {
                click_on_a_furiture();   //按下鼠标左键后显示furOpPanel               
            }
        }
        else if (editWindow.fur_operate_panel.gameObject.activeSelf)   //当前家具为空，但furOpPanel开着，说明点了某家具但还没处理完
        {
            // Delete acts on the selected piece, which is not held, and returns it to stock.
            if (Input.GetKeyUp(KeyCode.Delete))
            {
                delete_on_click();
            }

            if (Input.GetKeyUp(KeyCode.Escape))
            {
                //关
                current_furniture = null;
                editWindow.fur_operate_panel.close_panel();
            }
            else if (Input.GetMouseButtonDown(0))
            {
                // pointer_check returning true is taken to mean the click is on the panel's own
                // buttons, so the panel handles it and selection is left alone.
                if (editWindow.fur_operate_panel.pointer_check())
                    return;

                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

                // Clicking another piece while the panel is open switches the selection straight
                // to it.
                if (raycast_find_furniture())    //如果按下时射线hit到了新有FurGameOBj组件的物体  （不然按esc后无法点击指给别的家具）
                {
                    click_on_a_furiture();   //按下鼠标左键后显示furOpPanel                                      
                }
                else if(!editWindow.fur_operate_panel.pointer_check())   //按下鼠标的地方非物体且不在操作按钮panel上
                {
                    // A click on empty scene space deselects the piece and closes the panel.
                    current_furniture = null;
                    editWindow.fur_operate_panel.close_panel();
                }
            }
        }
    }

    /// <summary>
    /// Snaps the cursor to the grid and moves the held piece only when the snapped point shifted at
    /// least 10 units, or when forced. For example, going from (20,0,30) to (30,0,30) gives a
    /// magnitude of 10, so the piece moves; staying in the same cell gives 0 and skips the costly
    /// placeable check.
    /// </summary>
    public void update_fur_position(bool forceupdate = false)
    {
        Vector_Round = get_position_round();

        //如果Vector_Round与上次scale后的值差距够大或是强制刷新
        if ((Vector_Round - LastScaledVector).magnitude >= 10f || forceupdate)
        {
            LastScaledVector = Vector_Round;   //更新此值为当次跟随的值
            Vector_Round = get_position_round();

            // The snapped point is a grid corner; the piece's AdjustPos offset is added on top of
            // it before it is assigned.
            Vector3 pos2 = Vector_Round + current_furniture.AdjustPos();   //偏移pos

            current_furniture.transform.position = pos2;

            // Besides returning the result, the check sets room_belong_ref and the tint of the
            // placeable blocks.
            current_placeable = current_fur_placeable_check();

            //以下update墙中碰撞体
            if (current_furniture.fur_data_ref.type == FurnitureType.壁架 ||
                current_furniture.fur_data_ref.type == FurnitureType.空调 ||
                current_furniture.fur_data_ref.type == FurnitureType.电视 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁灯 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁镜 ||
                current_furniture.fur_data_ref.type == FurnitureType.挂饰 ||
                current_furniture.fur_data_ref.type == FurnitureType.海报壁画)
            {
                // For the seven types that use the wall-deco block table, the wall collider is
                // fetched again before Rotate on every move, so the piece turns to the wall it now
                // floats near.
                current_furniture.wall_collider_received = get_wall_collider();
                current_furniture.Rotate();  //挂墙物件每次跟随都转墙一次
            }
        }
    }

    /// <summary>
    /// On success, pays or uses stock, signs the piece in, then either ends move mode or loads
    /// another copy. On failure, shows a tip for the reason, with the occupied-room and
    /// unique-furniture cases handled before the generic one.
    /// </summary>
    public void place_fur()   //UI已构建，用于放置       
    {
        // Clicks that land on the UI canvas never place furniture.
        if (Globals.input.GetFingerByID(0).IsPositionOnCanvas(Input.mousePosition))
            return;

        if (current_placeable)     //如果当前家具可放置
        {
            //是否已放置过一次，区分一般家具已购买场景物体与购物车里等着购买的家具

            if (current_furniture.fur_data_ref.inStock)    //仓库里的家具的stock=true,第一次安放到场景后即stock设为false，下次放置就不再扣钱
            {
                // A stock item costs nothing once; clearing inStock means any later paid placement
                // path treats it as owned scene furniture.
                current_furniture.fur_data_ref.inStock = false;

                if (Globals.self.in_stock_fur_data_list.Contains(current_furniture.fur_data_ref))   //防止存档等情况下该表里已清空，但有可能仍序列化了较早时期存下的stock true家具
                {
                    Globals.self.in_stock_fur_data_list.Remove(current_furniture.fur_data_ref);

                    stock_count_pop_tip.world_space_tip("Stock_Dec", Color.white, Color.black, current_furniture.gameObject.transform, 5f);
                }
            }
            else
            {
                // A false return from ChangeCash is treated as not enough cash, so nothing is
                // signed in and the piece stays held.
                if (!Globals.office_scene.ChangeCash(-current_furniture.fur_data_ref.Price))
                {
                        not_enough_cash_pop_tip.world_space_tip("not_enough_cash", Color.red, Color.black, current_furniture.transform, 5f);

                        return;
                }

                // Experience gained equals the item's unlock_level, and the slider frame position
                // is passed along with it.
                Globals.office_scene.ChangeEX(current_furniture.fur_data_ref.unlock_level, Globals.office_scene.EX_slider_frame.transform.position);

                pay_cash_pop_tip.world_space_tip(MultiLanguageTable.GetText("Cash_Dec", new string[] { current_furniture.fur_data_ref.Price.ToString()}), Color.yellow, Color.black, 
                                                                            current_furniture.gameObject.transform, 5f);
            }

            editWindow.update_stock_desc(current_furniture);

            // Sign-in needs room_belong_ref, which the last placeable check set when it returned
            // true.
            sign_in_current();

            current_furniture.close_placeable_hint();

            if (move_mode_from_op_panel)
            {
                move_mode_from_op_panel = false;
                Able_To_Follow_Mouse = false;
                current_furniture = null;
            }
            else
            {
                editWindow.load_another_furniture_copy();
            }

            // Random.Range with int bounds excludes the upper one, so the clip suffix is 1, 2, 3
            // or 4.
            int sound_index = Random.Range(1, 5);

            Globals.LevelController.audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/家具_放置_" + sound_index));

        }
        else
        {
            // A live table lifted from a room whose occupant is in the eat or homework program
            // shows the occupied tip instead of the generic one.
            if (live_table_lifted_from_other_room && live_table_room_temp.girl != null)
            {
                if (live_table_room_temp.girl.girl_data.get_current_program().program == LiveProgramData.LiveProgram.eat || live_table_room_temp.girl.girl_data.get_current_program().program == LiveProgramData.LiveProgram.homework)
                {
                    not_enough_cash_pop_tip.world_space_tip("current_furniture_occupied", Color.red, Color.black, current_furniture.transform, 5f);

                    return;
                }
            }

            //在unique furniture类别中加提示內容，此类家具每个房间一个
            if (current_furniture.fur_data_ref.type == FurnitureType.直播用桌 || current_furniture.fur_data_ref.type == FurnitureType.背景布)
            {
                // For these two types, a non-null room_belong_ref after a failed check means the
                // check found a room that already holds one of this type.
                if (current_furniture.room_belong_ref != null)
                //在placeCheck中不允许多于一个，所以用room_belong_ref != null做判断依据
                {
                    foreach (FurData fur in current_furniture.room_belong_ref.room_data_ref.fur_datas)
                    {
                        if (fur.type == current_furniture.fur_data_ref.type)    //如果同类
                        {
                            // The message is filled with the localized text of the type name plus
                            // "_with_classifier".
                            string str = MultiLanguageTable.GetText("current_room_has_this_unique_furniture", new string[] { 
                                                                    MultiLanguageTable.GetText(current_furniture.fur_data_ref.type + "_with_classifier") });

                            not_enough_cash_pop_tip.world_space_tip(str, Color.red, Color.black, current_furniture.transform, 5f);

                            // Without clearing it, the next check could still see a room set and
                            // report the same type again.
                            current_furniture.room_belong_ref = null;    //因为下次判定是否标红要检测current_furniture.room_belong_ref是否为空，避免下次仍判断为同类已有则非空保留会进入误判

                            return;
                        }
                    }
                }
                else
                    furniture_data_pop_tip.world_space_tip("cannot_place_here", Color.red, Color.black, current_furniture.transform);
            }
            else
                furniture_data_pop_tip.world_space_tip("cannot_place_here", Color.red, Color.black, current_furniture.transform);
        }

        // Runs after a successful place; the early returns and failed placements skip it, so the
        // live-table state survives until the table lands somewhere valid.
        if (current_placeable)
        {
            live_table_lifted_from_other_room = false;    //取消该状态
            live_table_room_temp = null;
        }
    }

    /// <summary>
    /// rotate_state cycles through 0 to 3. Clockwise from 3 wraps to 0, and counter-clockwise from
    /// 0 gives -1, and adding 4 makes it 3. The seven wall-deco types keep their rotate_state and
    /// only refresh their wall collider before Rotate.
    /// </summary>
    void rotate_fur(bool clockwise = true)    //Z键默认（+1），X键反向（-1）
    {
        if ( current_furniture.fur_data_ref.type == FurnitureType.空调 ||
                current_furniture.fur_data_ref.type == FurnitureType.电视 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁架 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁灯 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁镜 ||
                current_furniture.fur_data_ref.type == FurnitureType.挂饰 ||
                current_furniture.fur_data_ref.type == FurnitureType.海报壁画)
        {
            current_furniture.wall_collider_received = get_wall_collider();
        }
        else if (clockwise)
        {
            current_furniture.fur_data_ref.rotate_state++;

            if (current_furniture.fur_data_ref.rotate_state > 3)    //若当前状态是最后一张状态（state =3）.则状态应重置成0
            {
                current_furniture.fur_data_ref.rotate_state = 0;
            }
        }
        else
        {
            current_furniture.fur_data_ref.rotate_state--;

            if (current_furniture.fur_data_ref.rotate_state < 0)  //最小为0.则-1后变成-1.应-1后+4
            {
                current_furniture.fur_data_ref.rotate_state += 4;
            }
        }

        current_furniture.Rotate();
    }

    /// <summary>
    /// Restores the snapshot from click_on_a_furiture, recomputes placeability and the wall
    /// collider, then runs the normal place_fur path. In move mode, a successful place there ends
    /// following and clears current_furniture.
    /// </summary>
    public void revert_current_fur()    //将放置后又转动家具的效果点叉后恢复原样(必须从editWindow.fur_operate_panel.close_panel()调用，以确定该中间状态已结束
    {
        current_furniture.transform.position = current_furniture_pos_temp;   //恢复之前状态
        current_furniture.fur_data_ref.rotate_state = current_furniture_rotate_state_temp;

        current_placeable = current_fur_placeable_check();

        if (current_furniture.fur_data_ref.type == FurnitureType.空调 ||
                current_furniture.fur_data_ref.type == FurnitureType.电视 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁架 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁灯 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁镜 ||
                current_furniture.fur_data_ref.type == FurnitureType.挂饰 ||
                current_furniture.fur_data_ref.type == FurnitureType.海报壁画)
        {
            current_furniture.wall_collider_received = get_wall_collider();
        }

        current_furniture.Rotate();

        place_fur();   //放置

        // place_fur clears this flag only when placement succeeds; this also clears it when the
        // restored spot fails the check.
        if (move_mode_from_op_panel)
        {
            move_mode_from_op_panel = false;
        }
    }

    /// <summary>
    /// Reached only outside move mode, where the held piece is a fresh copy that was never signed
    /// into a room, so destroying it leaves no room data to undo.
    /// </summary>
    void cancel_placing()   //如果当前家具按下ESC键取消放置该家具
    {
        Destroy(current_furniture.gameObject);

        current_furniture = null;
    }

    bool raycast_find_furniture()   //射线命中家具
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        int layer_mask = 0;
        // Builds the mask by shifting each index in fur_layers into its own bit.
        foreach (int fur_layer in fur_layers)
        {
            layer_mask += 1 << fur_layer;
        }

        if (Physics.Raycast(ray, out hit, 1000f, layer_mask))
        {
            if (hit.collider.gameObject.GetComponent<FurnitureGameObj>() != null)
            {
                return true;
            }
            else if (hit.collider.transform.parent.gameObject.GetComponent<FurnitureGameObj>() != null)  //地毯没有碰撞器只能取其父
            {
                return true;
            }
        }

        return false;
    }

    void click_on_a_furiture()
    {
        Able_To_Follow_Mouse = false;   //取消跟随

        // GetComponentInParent finds the component on the hit object or its nearest ancestor,
        // which covers both raycast cases.
        current_furniture = hit.collider.gameObject.GetComponentInParent<FurnitureGameObj>();

        editWindow.open_fur_operate_panel();    //打开操作panel

        // Saved before any rotation or move so right click and Escape can undo the operation
        // exactly.
        current_furniture_pos_temp = current_furniture.transform.position;     //存储当前transform.position（可能放置后又旋转了）
        current_furniture_rotate_state_temp = current_furniture.fur_data_ref.rotate_state;  //存储当前rotate_state

        if (current_furniture.fur_data_ref.type == FurnitureType.直播用桌)
        {
            // Remembers the live table's room, so later checks can hold it to that room while the
            // occupant uses it.
            live_table_room_temp = current_furniture.room_belong_ref;
        }
    }

    public void delete_on_click()   //编辑模式操作界面打开时Delete键删除
    {
        // A live table whose room occupant is in the eat or homework program cannot be deleted;
        // only the tip is shown.
        if (current_furniture.fur_data_ref.type == FurnitureType.直播用桌 && current_furniture.room_belong_ref.girl != null)
        {
            if (current_furniture.room_belong_ref.girl.girl_data.live_programs.current == LiveProgramData.LiveProgram.eat || 
                current_furniture.room_belong_ref.girl.girl_data.live_programs.current == LiveProgramData.LiveProgram.homework)
            {
                not_enough_cash_pop_tip.world_space_tip("current_furniture_occupied", Color.red, Color.black, current_furniture.transform, 5f);

                return;
            }
        }

        // The default recycle_into_stock of true is passed through to the room's remove_furniture.
        sign_out_current();   //不返款但入库

        stock_count_pop_tip.world_space_tip("Stock_Inc", Color.white, Color.black, current_furniture.gameObject.transform, 5f);

        // Setting inStock lets the next placement of this item take the free stock path in
        // place_fur.
        current_furniture.fur_data_ref.inStock = true;

        editWindow.update_stock_desc(current_furniture);

        editWindow.fur_operate_panel.close_panel();

        // Shows the window's close button again once the panel is gone.
        editWindow.CloseButton.SetActive(true);   //重新显示返回

        Destroy(current_furniture);

        current_furniture = null;

        Globals.LevelController.audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/家具_移动移除"));
    }

    /// <summary>
    /// Lifts a placed piece back into follow mode. It signs the piece out of its room without
    /// returning it to stock, so later right click or Escape restores it through
    /// revert_current_fur.
    /// </summary>
    public void move_current_fur_obj_on_click()   //操作panel的移动按钮
    {
        current_furniture.placeable_colored_block.SetActive(true);   //地砖马上开始显示

        // The flag is set before sign-out, while the piece still belongs to its room.
        if (current_furniture.fur_data_ref.type == FurnitureType.直播用桌)   //先计算，signOutCurrent()后清空了当时datachange对应的Room实例
        {
            live_table_lifted_from_other_room = true;
        }
        else
        {
            live_table_lifted_from_other_room = false;
        }

        sign_out_current(false);   //不返款不计入库存

        Able_To_Follow_Mouse = true;

        move_mode_from_op_panel = true;    //此动作源于opPanelMove

        editWindow.fur_operate_panel.close_panel();   //关操作面板
        Globals.LevelController.audioSource.PlayOneShot(Resources.Load<AudioClip>("Audio/家具_移动移除"));
    }

    /// <summary>
    /// Puts a piece that is still being moved back at its saved spot, so it is signed into a room
    /// again before quitting.
    /// </summary>
    void OnApplicationQuit()
    {
        //退出前，如果该家具仍在移动模式，将其放回之前位置
        if (move_mode_from_op_panel)
        {
            revert_current_fur();
        }
    }

    /// <summary>
    /// Looks for wall-layer colliders within 5.1 units of the piece. Without a room, it takes the
    /// first one found. With a room, it prefers a collider whose grandparent is that room's
    /// room_in_office transform, and otherwise falls back to the first. Returns null when none are
    /// found.
    /// </summary>
    Collider get_wall_collider()
    {
        Collider[] cols = Physics.OverlapSphere(current_furniture.transform.position, 5.1f, 1 << wall_layer);

        if (cols.Length > 0)
        {
            foreach (Collider col in cols)
            {
                if (current_furniture.room_belong_ref == null)
                {
                    return col;    //放置过程中飘到墙就给我最近的墙用
                }

                if (col.transform.parent.parent == current_furniture.room_belong_ref.room_in_office.transform)  //所在房间的墙
                {
                    return col;
                }
            }

            return cols[0];    //若此循环均没返回，则返回第一个碰撞物体
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Divides the floor hit by 10 to get cell units, rounds each axis down or up by the pivot's
    /// rotate state, then multiplies back. For a hit at (23,0,47): state 0 floors both, giving
    /// (20,0,40); state 2 ceils both, giving (30,0,50). The y value is always 0.
    /// </summary>
    Vector3 get_position_round()   //鼠标射线
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        Debug.DrawRay(ray.origin, ray.direction * 10000f, Color.green, 2f);

        if (Physics.Raycast(ray, out hit, 1000f, 1 << floor_layer))
        {
            // This rescales the shared hit's point in place, so hit no longer holds world
            // coordinates afterward.
            hit.point /= 10f;

            Vector3 pos_temp = Vector3.zero;
            switch (editWindow.pivot.Pivot_Rotate_State)
            {
                case 0:
                    pos_temp = new Vector3(Mathf.Floor(hit.point.x), 0, Mathf.Floor(hit.point.z));
                    break;
                case 1:
                    pos_temp = new Vector3(Mathf.Floor(hit.point.x), 0, Mathf.Ceil(hit.point.z));
                    break;
                case 2:
                    pos_temp = new Vector3(Mathf.Ceil(hit.point.x), 0, Mathf.Ceil(hit.point.z));
                    break;
                case 3:
                    pos_temp = new Vector3(Mathf.Ceil(hit.point.x), 0, Mathf.Floor(hit.point.z));
                    break;
            }

            pos_temp *= 10f;

            return pos_temp;
        }
        else
        {
            // A miss returns the previous snapped point, so the piece stays where it is instead of
            // jumping.
            return Vector_Round;
        }
    }

    /// <summary>
    /// Tries rooms in list order and stops at the first that accepts every footprint block in the
    /// table for this type. Wall-deco types use the wall-deco table, carpets use their own check,
    /// and everything else uses the floor table. When a floor room is found, the live-table, tall
    /// and unique rules can still fail it at once, without trying later rooms.
    /// </summary>
    bool current_fur_placeable_check()
    {
        ///先重新计算好当前的StartPoint
        current_furniture.fur_data_ref.StartPoint = current_furniture.recalculate_search_start_point();

        ///上述开始偏移点设好之后，getBlock才能取到对应家具位置的所有地砖位置Block
        current_furniture.Blocks = current_furniture.recalculate_all_blocks();

        // Cleared first so a stale room from an earlier position cannot leak into sign-in or into
        // the tips place_fur shows.
        current_furniture.room_belong_ref = null;

        for (int i = 0; i < editWindow.Rooms_ref.Count; i++)
        {
            if (current_furniture.fur_data_ref.type == FurnitureType.空调 ||
                current_furniture.fur_data_ref.type == FurnitureType.电视 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁架 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁灯 ||
                current_furniture.fur_data_ref.type == FurnitureType.壁镜 ||
                current_furniture.fur_data_ref.type == FurnitureType.挂饰 ||
                current_furniture.fur_data_ref.type == FurnitureType.海报壁画)
            {
                if (current_furniture.Check_All_Blocks(editWindow.Rooms_ref[i].room_data_ref.editable_blocks_for_wall_deco_able))
                {
                    current_furniture.room_belong_ref = editWindow.Rooms_ref[i];

                    //这样当前家具屁股所在的Room就被记下了，用来签入签出当前家具
                    return true;
                }
            }
            else if (current_furniture.fur_data_ref.type == FurnitureType.地毯)
            {
                if (current_furniture.Check_All_Blocks_Carpet(editWindow.Rooms_ref[i]))
                {
                    current_furniture.room_belong_ref = editWindow.Rooms_ref[i];

                    //这样当前家具屁股所在的Room就被记下了，用来签入签出当前家具
                    return true;
                }
            }
            else if (current_furniture.Check_All_Blocks(editWindow.Rooms_ref[i].room_data_ref.editable_blocks_able))
            {
                // A live table whose original room occupant is in the eat or homework program may
                // only go back to that room. Everywhere else it fails, with room_belong_ref
                // pointing at the original room.
                if (current_furniture.fur_data_ref.type == FurnitureType.直播用桌 && live_table_lifted_from_other_room && live_table_room_temp.girl != null)
                {
                    if (live_table_room_temp.girl.girl_data.get_current_program().program == LiveProgramData.LiveProgram.eat || live_table_room_temp.girl.girl_data.get_current_program().program == LiveProgramData.LiveProgram.homework)
                    {
                        if (editWindow.Rooms_ref[i] != live_table_room_temp)
                        {
                            current_furniture.room_belong_ref = live_table_room_temp;   //屁股所在的Room被记下了（达到放置不成功的效果）

                            current_furniture.placeable_block_color_controll(false);

                            return false;
                        }
                    }
                }

                // Tall pieces also need every footprint cell that exists in the wall-deco table to
                // be free there; cells missing from that table are ignored.
                if (current_furniture.is_tall_furniture())
                {
                    foreach (Vector3 v in current_furniture.Blocks)
                    {
                        if (editWindow.Rooms_ref[i].room_data_ref.editable_blocks_for_wall_deco_able.ContainsKey(v.ToString()))
                        {
                            if (!editWindow.Rooms_ref[i].room_data_ref.editable_blocks_for_wall_deco_able[v.ToString()])
                            {
                                current_furniture.placeable_block_color_controll(false);

                                return false;
                            }
                        }
                    }

                }

                ///直播桌和背景布每个房间只能有一个
                if (current_furniture.fur_data_ref.type == FurnitureType.直播用桌 || current_furniture.fur_data_ref.type == FurnitureType.背景布)
                {
                    // A room that already lists this type fails, and room_belong_ref is set so
                    // place_fur can name the conflict.
                    foreach (FurData fur in editWindow.Rooms_ref[i].room_data_ref.fur_datas)
                    {
                        if (fur.type == current_furniture.fur_data_ref.type)    //如果同类
                        {
                            current_furniture.room_belong_ref = editWindow.Rooms_ref[i];     //屁股所在的Room被记下了（达到放置不成功的效果）

                            current_furniture.placeable_block_color_controll(false);

                            return false;
                        }
                    }
                }

                current_furniture.placeable_block_color_controll(true);

                current_furniture.room_belong_ref = editWindow.Rooms_ref[i];     //屁股所在的Room被记下了

                return true;
            }
        }

        // Reached when no room accepts the footprint, so room_belong_ref stays null.
        current_furniture.placeable_block_color_controll(false);   //不属于任何Room->false

        return false;
    }

    /// <summary>
    /// Marks the footprint cells as taken in the room's tables, adds the piece to the room and
    /// refreshes the room data panel. Carpets mark no cells, and tall pieces also block the
    /// wall-deco cells under them. Needs a non-null room_belong_ref from the last placeable check.
    /// </summary>
    public void sign_in_current()
    {       
        if (current_furniture.fur_data_ref.type == FurnitureType.空调 ||
            current_furniture.fur_data_ref.type == FurnitureType.壁架 ||
            current_furniture.fur_data_ref.type == FurnitureType.电视 ||
            current_furniture.fur_data_ref.type == FurnitureType.壁灯 ||
            current_furniture.fur_data_ref.type == FurnitureType.壁镜 ||
            current_furniture.fur_data_ref.type == FurnitureType.挂饰 ||
            current_furniture.fur_data_ref.type == FurnitureType.海报壁画)
        {
            foreach (Vector3 v in current_furniture.Blocks)
            {
                current_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able[v.ToString()] = false;
            }
        }
        else if (current_furniture.fur_data_ref.type != FurnitureType.地毯)
        {
            foreach (Vector3 v in current_furniture.Blocks)
            {
                current_furniture.room_belong_ref.room_data_ref.editable_blocks_able[v.ToString()] = false;
            }

            if (current_furniture.is_tall_furniture())
            {
                foreach (Vector3 v in current_furniture.Blocks)
                {
                    if (current_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able.ContainsKey(v.ToString()))
                    //不是每一姿态脚下都有墙体，当前未检测的姿态可能报KeyError
                    {
                        current_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able[v.ToString()] = false;
                    }
                }
            }
        }

        if (current_furniture.place_particles != null)
        {
            current_furniture.play_place_fx();
        }

        current_furniture.room_belong_ref.add_furniture(current_furniture);

        editWindow.room_data_panel.refresh_panel();

        if (!editWindow.room_data_panel.gameObject.activeSelf)
        {
            editWindow.room_data_panel.Open();
        }

        // The achievement is unlocked only when the game was launched through Steam.
        if (Globals.steam_launch)
        {
            Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.first_place_furniture);
        }
    }

    /// <summary>
    /// Mirrors sign_in_current: it frees the same cells, using the same type split and the same key
    /// check for tall pieces, then removes the piece from its room. recycle_into_stock decides
    /// whether remove_furniture counts it back into stock.
    /// </summary>
    public void sign_out_current(bool recycle_into_stock = true)
    {
        if (current_furniture.fur_data_ref.type == FurnitureType.空调 ||
            current_furniture.fur_data_ref.type == FurnitureType.电视 ||
            current_furniture.fur_data_ref.type == FurnitureType.壁架 ||
            current_furniture.fur_data_ref.type == FurnitureType.壁灯 ||
            current_furniture.fur_data_ref.type == FurnitureType.壁镜 ||
            current_furniture.fur_data_ref.type == FurnitureType.挂饰 ||
            current_furniture.fur_data_ref.type == FurnitureType.海报壁画)
        {
            foreach (Vector3 v in current_furniture.Blocks)
            {
                current_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able[v.ToString()] = true;
            }
        }
        else if (current_furniture.fur_data_ref.type != FurnitureType.地毯)
        {
            foreach (Vector3 v in current_furniture.Blocks)
            {
                current_furniture.room_belong_ref.room_data_ref.editable_blocks_able[v.ToString()] = true;
            }

            if (current_furniture.is_tall_furniture())
            {
                foreach (Vector3 v in current_furniture.Blocks)
                {
                    if (current_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able.ContainsKey(v.ToString()))
                    //不是每一姿态脚下都有墙体，当前未检测的姿态可能报KeyError
                    {
                        current_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able[v.ToString()] = true;
                    }
                }
            }
        }

        editWindow.room_data_panel.current_room_ref = current_furniture.room_belong_ref;   //预先设好RoomDataPanel所指向的room
        
        current_furniture.room_belong_ref.remove_furniture(current_furniture, recycle_into_stock);

        editWindow.room_data_panel.refresh_panel();

        if (!editWindow.room_data_panel.gameObject.activeSelf)
        {
            editWindow.room_data_panel.Open();
        }
    }

    ///UI

    [HideInInspector]
    public string current_choosen_mat_name;
    /// <summary>
    /// A non-null value switches Update into wall-paint mode; material_switch_confirm clears it
    /// again.
    /// </summary>
    [HideInInspector]
    public Material current_choosen_shared_material;

    /// <summary>
    /// The room whose walls currently show the preview. It is not cleared on confirm, so a later
    /// session compares against it.
    /// </summary>
    Room last_pointed_room_temp;

    /// <summary>
    /// Does nothing when the room has not changed, so materials are reassigned only on a room
    /// switch. Otherwise it restores the previous room's walls to that room's stored material, then
    /// sets every paintable wall of the new room to the chosen material.
    /// </summary>
    public void material_switch_preview(Room room_pointed)
    {
        if (current_choosen_shared_material != null)
        {
            if (room_pointed == last_pointed_room_temp)    //若指向的房间没有变，则跳过后续操作
                return;

            //复原指向墙染色的物体
            if (last_pointed_room_temp != null)
                revert_current_paint();

            last_pointed_room_temp = room_pointed;

            //墙壁换色预览
            foreach (MeshRenderer m in last_pointed_room_temp.walls_able_to_paint)
            {
                m.sharedMaterial = current_choosen_shared_material;
            }
        }
    }

    public void material_switch_confirm()   //确认染色
    {
        // Storing the material in material_temp makes it the one revert_current_paint restores, so
        // the preview becomes permanent. Clearing the chosen material ends paint mode.
        last_pointed_room_temp.material_temp = current_choosen_shared_material;
        current_choosen_shared_material = null;
    }

    /// <summary>
    /// Sets every paintable wall of the previewed room back to that room's last confirmed
    /// material_temp.
    /// </summary>
    public void revert_current_paint()
    {
        //墙壁恢复原材质
        foreach (MeshRenderer m in last_pointed_room_temp.walls_able_to_paint)
        {
            m.sharedMaterial = last_pointed_room_temp.material_temp;
        }
    }
}
