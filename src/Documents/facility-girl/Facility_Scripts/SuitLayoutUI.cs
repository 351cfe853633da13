/*
 * Slides the suit panel between two anchored positions and keeps its toggle button, arrow and
 * new-suit label in step. Awake wires the toggle to Open. pop_up and pop_down swap the listener
 * between Open and Close only once their sequence ends, so the button does nothing while the panel
 * moves. Opening shows the SuitLayout entries after the slide; closing hides them before it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class SuitLayoutUI : Actor
{
    public FurEditWindow edit_window;
    public bool has_unchecked_suits;
    public List<SuitLayout> suitlayout_list;

    public GameObject triangle;
    public GameObject triangle_inverse;
    public RectTransform destination_pos_pivot;
    public RectTransform origin_pos_pivot;
    public Button panel_switch;
    public Text has_new_suit;

    public override void Awake()
    {
        base.Awake();

        //初始化panel switch
        panel_switch.onClick.RemoveAllListeners();
        // Listeners are removed before one is added, so repeated setup leaves exactly one handler.
        panel_switch.onClick.AddListener(() => { Open(); });
        //初始化三角箭头
        triangle_inverse.SetActive(false);
        triangle.SetActive(true);
        //初始化Layout数组，检查自身未解锁状态，如果有未解锁设置Text
        foreach (SuitLayout s in suitlayout_list)
        {
            s.init_layout();
        }
        // Called after every init_layout, so it sees each suit's unlocked and checked state.
        has_unchecked_suits_switch();
    }

    public override void FrameFunc()
    {
        base.FrameFunc();
    }

    //open和close外调用的接口，做多余操作
    public void Open()
    {
        //弹出之前检查时候存在解锁未检查的套装
        //判定为打开套装界面的后续操作
        has_unchecked_suits_switch();

        pop_up();
    }

    public void Close()
    {
        pop_down();
    }

    public void reset_ui()
    {
        // Snaps back to the closed position with no animation and restores the closed-state button
        // and arrow. The SuitLayout entries are not closed here.
        transform.GetComponent<RectTransform>().anchoredPosition = origin_pos_pivot.anchoredPosition;
        panel_switch.onClick.RemoveAllListeners();
        panel_switch.onClick.AddListener(() => { Open(); });
        //初始化三角箭头
        triangle_inverse.SetActive(false);
        triangle.SetActive(true);
    }

    //各种动态动作
    #region 动态动作
    public void pop_up()
    {
        // Clears any running slide before queueing this one.
        ClearAllActions();
        // The steps run in order: the listener is removed, the panel eases to
        // destination_pos_pivot over 0.5f, the arrow flips, the layouts open, and then the button
        // is rewired to Close.
        Sequence sequence = new Sequence(
            new FunctionCall(() => { panel_switch.onClick.RemoveAllListeners(); }),
            new EaseOut(transform, destination_pos_pivot.anchoredPosition, 0.5f, true, true),
            new FunctionCall(() => { inverse_triangle(true); }),
            new FunctionCall(() => { init_suitlayout_list(); }),
            new FunctionCall(() => { panel_switch.onClick.AddListener(() => { Close(); }); })
            );
        AddAction(sequence);
    }

    public void pop_down()
    {
        ClearAllActions();
        // Mirrors pop_up, except that the layouts close before the panel moves back to
        // origin_pos_pivot.
        Sequence sequence = new Sequence(
            new FunctionCall(() => { panel_switch.onClick.RemoveAllListeners(); }),
            new FunctionCall(() => { suitlayout_list_close(); }),
            new EaseOut(transform, origin_pos_pivot.anchoredPosition, 0.5f, true, true),
            new FunctionCall(() => { inverse_triangle(false); }),
            new FunctionCall(() => { panel_switch.onClick.AddListener(() => { Open(); }); })
            );
        AddAction(sequence);
    }

    public void inverse_triangle(bool open)
    {
        if (open)
        {
            triangle_inverse.SetActive(true);
            triangle.SetActive(false);
        }
        else
        {
            triangle_inverse.SetActive(false);
            triangle.SetActive(true);
        }
    }

    public void init_suitlayout_list()
    {
        foreach (SuitLayout s in suitlayout_list)
        {
            s.Open();
        }
    }

    public void suitlayout_list_close()
    {
        foreach (SuitLayout s in suitlayout_list)
        {
            s.Close();
        }
    }

    public void has_unchecked_suits_switch(bool just_unlocked = false)
    {
        //针对打开套装界面，检查时候存在未解锁的套装，如果存在，打开这个标签
        if (just_unlocked)
        {
            // A fresh unlock shows the label at once without scanning the list.
            has_new_suit.gameObject.SetActive(true);
            return;
        }
        // Any suit that is unlocked but not yet checked ends the call early and leaves the label
        // as it is.
        foreach (SuitLayout s in suitlayout_list)
        {
            if ( !(s.suit_ref.player_has_checked) && s.suit_ref.unlocked)
            {
                return;
            }
        }
        //如果到这里还没return,关闭标签
        has_unchecked_suits = false;
        has_new_suit.gameObject.SetActive(has_unchecked_suits);

    }

    //用来在界面弹出和切入或切出动画之前锁定摄像机坐标
    public void cam_zoom_lock_event_trigger()
    {
        edit_window.pivot.able_to_zoom = false;
    }

    //用来在界面弹出和切入或切出动画之后解锁摄像机坐标
    public void cam_zoom_unlock_event_trigger()
    {
        edit_window.pivot.able_to_zoom = true;
    }



    #endregion
}
