using UnityEngine;
#if UNITY_EDITOR
#endif
using HighlightingSystem;
using System;
using System.Linq;
using Object = UnityEngine.Object;

public class CameraPivotController : Actor
{
    public Camera cam_component;
    public static int orthographicSize_min = 25;
    public static int orthographicSize_max = 60;

    [HideInInspector]
    public int Pivot_Rotate_State = 0;
    public Vector3 Restriction_min;
    private Vector3 Restriction_max;
    private float touchBorderMoveSpeed = 80f;

    public float scroll_speed = 1;
    public float scroll_pos_speed = 1;

    private Vector2 now_mouse_pos;
    private Vector2 last_mouse_pos;
    private float follow_mouse_move_speed = 0.6f;


    [HideInInspector]
    public bool IsRotating;
    public bool Walls_Hide_Adjusted = true;
    public bool AutoMoving;
    public bool able_to_zoom = true;

    public Vector3 cam_rotate_euler;

    public bool Wall_Hide_Needed = false;
    public WallHideMode wall_hide_mode;
    public float Duration;

    [HideInInspector]
    public bool clockwise;

    public float horizontal_angle_cache;
    public Quaternion horizontal_rotation_cache;

    [HideInInspector]
    public float zCache;
    public Vector3 pos_cache;

    [HideInInspector]
    public float disScale = 1f;

    Plane floor_plane;
    public Vector3 cam_to_floor_pos;

    public Camera world_space_ui_cam;
    public HighlightingRenderer highlight_renderer;

    #region UnityCall

    public override void Awake()
    {
        base.Awake();

        zCache = transform.localPosition.z;
        pos_cache = transform.localPosition;

        horizontal_angle_cache = Globals.HorizontalAngle(transform.forward);
        horizontal_rotation_cache = Quaternion.Euler(0, horizontal_angle_cache, 0);

        cam_component = GetComponentInChildren<Camera>();
        highlight_renderer = GetComponentInChildren<HighlightingRenderer>();
        Pivot_Rotate_State = (int)((transform.rotation.eulerAngles.y - 45) / 90);

        if (Pivot_Rotate_State < 0)
        {
            Pivot_Rotate_State = Pivot_Rotate_State + 3;
        }

        if (Mathf.Abs(transform.rotation.eulerAngles.y) < 0.5)
        {
            Pivot_Rotate_State = 0;
        }
    }

    public override void Start()
    {
        base.Start();

        floor_plane = new Plane(Vector3.up, Vector3.zero);

        Ray r = cam_component.ViewportPointToRay(new Vector3(0.5f, 0.5f, 0));

        float rayDist;

        if (floor_plane.Raycast(r, out rayDist))
        {
            cam_to_floor_pos = r.GetPoint(rayDist);
        }
        else
        {
            Globals.Assert(false, "floor_plane no hit");
        }

    }

    #endregion

    #region 动做

    public void LookAtGirl(Girl girl)
    {
        Sequence sq = new Sequence(
            new FunctionCall(() => { AutoMoving = true; }),
            new MoveTo(transform, girl.transform.position, 0.2f, false, 0f, true, true),
            new FunctionCall(() => { AutoMoving = false; })
            );

        if (!IsRotating)
        {
            ClearAllActions();
        }
        AddAction(sq);
    }


    public void MoveToPoint(Vector3 destination, int duration)
    {
        this.enabled = true;

        destination = RestrictPosition(destination);

        AddAction(new MoveTo(transform, destination, duration, false, 0f, true, false));
    }


    public void TouchBorderToMove()
    {
        if (enabled == false || Globals.office_scene == null || Globals.office_scene.force_assist_root.activeSelf == true) return;

        //让相机跟着鼠标的位置，与屏幕四条边的距离相关
        Vector3 mousePos = Input.mousePosition;

        Vector3 vec = Vector3.zero;

        if ((Screen.height - mousePos.y) < 10 || Globals.LevelController.player.GetButton("Up")) //moving forward
        {
            vec += new Vector3(transform.forward.x, 0, transform.forward.z);
        }

        if (mousePos.y < 10 || Globals.LevelController.player.GetButton("Down")) //moving backward
        {
            vec += new Vector3(-transform.forward.x, 0, -transform.forward.z);
        }

        if (mousePos.x < 10 || Globals.LevelController.player.GetButton("Left")) //moving left
        {
            vec += new Vector3(-transform.right.x, 0, -transform.right.z);
        }

        if ((Screen.width - mousePos.x) < 10 || Globals.LevelController.player.GetButton("Right")) //moving right
        {
            vec += new Vector3(transform.right.x, 0, transform.right.z);
        }

        vec.Normalize();

        Vector3 movement = vec * touchBorderMoveSpeed * Time.deltaTime;

        Vector3 pos_before = transform.localPosition;

        transform.localPosition += movement;

        transform.localPosition = RestrictPosition(transform.localPosition);

        Vector3 actualDelta = transform.localPosition - pos_before;


        //缩放相机
        float scrollValue = Globals.LevelController.player.GetAxis("Mouse Scroll");

        if (Mathf.Abs(scrollValue) > 0 && able_to_zoom)
        {
            var current_size = cam_component.orthographicSize + -scrollValue * scroll_speed;

            var scroll_to_move_distance = transform.forward * scrollValue * scroll_pos_speed;

            if (current_size > orthographicSize_min && current_size < orthographicSize_max)
            {
                cam_component.orthographicSize = current_size;
            }

            world_space_ui_cam.orthographicSize = cam_component.orthographicSize;
        }

        transform.localPosition = RestrictPosition(transform.localPosition);
    }


    public void Reset()
    {
        this.enabled = true;
        SetTouchBorderMoveSpeed(25f);
    }


    public void SetTouchBorderMoveSpeed(float speed)
    {
        touchBorderMoveSpeed = speed;
    }

    public Vector3 RestrictPosition(Vector3 pos)
    {
        float scale = (cam_component.orthographicSize - 15f) / 60f;

        Restriction_max = Restriction_min * 1.45f;

        var max_x = Mathf.Lerp(Restriction_min.x, Restriction_max.x, (1 - scale));
        var max_z = Mathf.Lerp(Restriction_min.z, Restriction_max.z, (1 - scale));

        Vector3 res = pos;

        res.x = Mathf.Clamp(res.x, -max_x, max_x);
        res.z = Mathf.Clamp(res.z, -max_z, max_z);

        return res;
    }

    public override void FrameFunc()
    {
        base.FrameFunc();

        cam_rotate_euler = cam_component.transform.rotation.eulerAngles;

        now_mouse_pos = Input.mousePosition;
        last_mouse_pos = now_mouse_pos;

        if (AutoMoving)
        {
            return;
        }

        TouchBorderToMove();

        InputToRotate();
    }

    public void InputToRotate()
    {
        if (IsRotating)
        {
            return;
        }

        if (Input.GetKeyUp(KeyCode.Q))
        {
            Walls_Hide_Adjusted = false;

            IsRotating = true;
            clockwise = false;

            PivotRotateAction(clockwise);

        }

        if (Input.GetKeyUp(KeyCode.E))
        {
            Walls_Hide_Adjusted = false;

            clockwise = true;
            IsRotating = true;
            PivotRotateAction(clockwise);
        }
    }

    public void refresh_rotate_state(bool clockwise)
    {
        if (clockwise)
        {
            Pivot_Rotate_State--;
            if (Pivot_Rotate_State < 0)
            {
                Pivot_Rotate_State = Pivot_Rotate_State + 4;
            }
        }
        else
        {
            Pivot_Rotate_State++;
            if (Pivot_Rotate_State >= 4)
            {
                Pivot_Rotate_State = Pivot_Rotate_State - 4;
            }
        }
    }

    public void Adjust_Wall_Hide()
    {
        if (wall_hide_mode == WallHideMode.Close)
        {
            foreach (var item in Globals.office_scene.office_list[Globals.self.office_level].walls_closed_when_hide_list)
            {
                foreach (var o in item)
                {
                    o.SetActive(true);
                }
            }
            foreach (var item in Globals.office_scene.office_list[Globals.self.office_level].walls_open_when_hide_list)
            {
                foreach (var o in item)
                {
                    o.SetActive(false);
                }
            }
        }
        else if(wall_hide_mode == WallHideMode.All)
        {
            foreach (var item in Globals.office_scene.office_list[Globals.self.office_level].walls_closed_when_hide_list)
            {
                foreach (var o in item)
                {
                    o.SetActive(false);
                }
            }
            foreach (var item in Globals.office_scene.office_list[Globals.self.office_level].walls_open_when_hide_list)
            {
                foreach (var o in item)
                {
                    o.SetActive(true);
                }
            }
        }
        else if (wall_hide_mode == WallHideMode.Half)
        {
            if (Walls_Hide_Adjusted == false)
            {
                foreach (var item in Globals.office_scene.office_list[Globals.self.office_level].walls_closed_when_hide_list)
                {
                    foreach (var o in item)
                    {
                        o.SetActive(true);
                    }
                }
                foreach (var item in Globals.office_scene.office_list[Globals.self.office_level].walls_open_when_hide_list)
                {
                    foreach (var o in item)
                    {
                        o.SetActive(false);
                    }
                }


                foreach (var o in Globals.office_scene.office_list[Globals.self.office_level].walls_closed_when_hide_list[Pivot_Rotate_State])
                {
                    o.SetActive(false);
                }

                foreach (var o in Globals.office_scene.office_list[Globals.self.office_level].walls_open_when_hide_list[Pivot_Rotate_State])
                {
                    o.SetActive(true);
                }

                Walls_Hide_Adjusted = true;

            }
        }
    }

    // 隐藏墙面按钮: 依次切换墙面隐藏模式并应用
    public void switch_wall_hide_mode()
    {
        wall_hide_mode = (WallHideMode)(((int)wall_hide_mode + 1) % 3);
        Walls_Hide_Adjusted = false;
        Adjust_Wall_Hide();
    }

    public void PivotRotateAction(bool clockwise)
    {
        ClearAllActions();

        Sequence sq = new Sequence();

        if (clockwise)
        {
            sq = new Sequence(
                new FunctionCall(() => { IsRotating = true; }),
                new RotateTo(transform.rotation.eulerAngles, transform.rotation.eulerAngles + new Vector3(0, -90, 0), Duration, false, null, true),
                new FunctionCall(() => { refresh_rotate_state(clockwise); }),
                new FunctionCall(() => { IsRotating = false; }),
                new FunctionCall(() => { Adjust_Wall_Hide(); })
                );
        }
        else
        {
            sq = new Sequence(
                new FunctionCall(() => { IsRotating = true; }),
                new RotateTo(transform.rotation.eulerAngles, transform.rotation.eulerAngles + new Vector3(0, 90, 0), Duration, false, null, true),
                new FunctionCall(() => { refresh_rotate_state(clockwise); }),
                new FunctionCall(() => { IsRotating = false; }),
                new FunctionCall(() => { Adjust_Wall_Hide(); })
                );
        }

        AddAction(sq);
    }


    public Vector3 GetHorForward()
    {
        Vector3 forward = transform.forward;
        forward.y = 0;

        return forward.normalized;
    }

    public Vector3 GetHorRight()
    {
        Vector3 right = transform.right;
        right.y = 0;

        return right.normalized;
    }

    public void SetDisScale(float scale)
    {
        disScale = Mathf.Clamp(disScale + scale, 0.3f, 2.0f);
    }

    #endregion
}
