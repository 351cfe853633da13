// Stand-in for UnityEngine.EventSystems.EventTriggerType: the pointer events an EventTrigger answers.

namespace UnityEngine.EventSystems {
    public enum EventTriggerType {
        PointerEnter = 0,
        PointerExit = 1,
        PointerDown = 2,
        PointerClick = 4
    }
}
