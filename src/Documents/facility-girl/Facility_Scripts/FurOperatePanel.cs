/*
 * Shows a floating info panel for the furniture that the edit window's controller has selected,
 * and the panel takes the edit window's place while it is open. init_panel hides the edit window,
 * then places and orients the panel at the furniture and fills in its texts. close_panel undoes
 * the swap. pointer_check lets callers tell whether the mouse is over this panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class FurOperatePanel : Actor
{
    public FurEditWindow edit_window;

    public MultiLanguageUIText Fur_Eff;
    public MultiLanguageUIText Fur_Desc;
    public MultiLanguageUIText Fur_Name;



    public override void FrameFunc()
    {
        base.FrameFunc();
    }

    public void init_panel()
    {
        // Every later step reads the selected furniture, so with no selection the call stops
        // before anything is shown.
        if (edit_window.controller.current_furniture == null)
        {
            Debug.LogWarning("当前没有选中的家具无法打开此界面");
            return;
        }
        edit_window.set_window_visible(false);
        gameObject.SetActive(true);
        UpdateRotation();
        UpdatePosition();
        UpdateTexts();
    }

    public void close_panel()
    {
        gameObject.SetActive(false);
        edit_window.set_window_visible(true);
    }

    /// <summary>
    /// 更新所有的文字
    /// </summary>
    void UpdateTexts()
    {
        Fur_Eff.text = edit_window.controller.current_furniture.fur_data_ref.provide_effect_string();
        Fur_Name.text = edit_window.controller.current_furniture.fur_data_ref.provide_name_string();
        Fur_Desc.text = edit_window.controller.current_furniture.fur_data_ref.provide_desc_string();
    }

    /// <summary>
    /// 更新界面的位置使得界面显示在家具的顶部
    /// </summary>
    void UpdatePosition()
    {
        gameObject.transform.position = edit_window.controller.current_furniture.transform.position;
    }

    /// <summary>
    /// 保持UI一直面对镜头
    /// </summary>
    void UpdateRotation()
    {
        // The panel copies the camera's rotation instead of looking at it, so it stays parallel to
        // the view plane. The rotation is set only when the panel opens.
        gameObject.transform.rotation = Camera.main.transform.rotation;
    }

    public bool pointer_check()
    {
        PointerEventData ped = new PointerEventData(EventSystem.current);
        ped.position = Input.mousePosition;
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(ped, results);

        // Only the nearest UI hit counts, so a tagged panel that sits behind other UI gives false.
        if (results.Count > 0)
        {
            // results[0] 为距离摄像机最近的ui.
            if (results[0].gameObject.CompareTag("furnitureoperatepanel"))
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
}
