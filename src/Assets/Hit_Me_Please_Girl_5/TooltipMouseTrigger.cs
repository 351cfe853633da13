using UnityEngine;
using UnityEngine.EventSystems;

// while is_enabled, the pointer on the object brings its tooltip up to date and shows it
public class TooltipMouseTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler {

    public bool is_enabled = true;

    public void OnPointerEnter(PointerEventData eventData) {
        if (is_enabled) {
            MouseOnObject mouse_on_object = GetComponent<MouseOnObject>();
            Globals.tooltip_mouse_on_object = mouse_on_object;
            mouse_on_object.mouseOnObject = true;
            GetComponent<TooltipController>().update_tool_tip();
        }
    }

    public void OnPointerExit(PointerEventData eventData) {
        Globals.tooltip_mouse_on_object = null;
        GetComponent<MouseOnObject>().mouseOnObject = false;
    }
}
