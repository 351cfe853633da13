using UnityEngine;
using UnityEngine.EventSystems;

// a button that tells its window when the pointer comes onto it and leaves it
public class CustomEventTriggerButton : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler {

    public void OnPointerEnter(PointerEventData eventData) {
        GetComponentInParent<Window>().OnPointerEnter(this);
    }

    public void OnPointerExit(PointerEventData eventData) {
        GetComponentInParent<Window>().OnPointerExit(this);
    }
}
