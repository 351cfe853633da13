// Stand-in for UnityEngine.EventSystems.IPointerEnterHandler: told when the pointer comes onto the object.

namespace UnityEngine.EventSystems {
    public interface IPointerEnterHandler {
        void OnPointerEnter(PointerEventData eventData);
    }
}
