// Stand-in for UnityEngine.EventSystems.IPointerExitHandler: told when the pointer leaves the object.

namespace UnityEngine.EventSystems {
    public interface IPointerExitHandler {
        void OnPointerExit(PointerEventData eventData);
    }
}
