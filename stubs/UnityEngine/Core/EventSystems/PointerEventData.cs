// Stand-in for UnityEngine.EventSystems.PointerEventData: a pointer event, with its position and the object entered.
namespace UnityEngine.EventSystems {
    public class PointerEventData : BaseEventData {
        public Vector2 position;
        public GameObject pointerEnter;

        public PointerEventData(EventSystem event_system) : base(event_system) {
        }
    }
}
