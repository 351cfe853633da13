// Stand-in for UnityEngine.UI.Button: a UI button; onClick holds what a click does.
using UnityEngine.Events;

namespace UnityEngine.UI {
    public class Button : Selectable {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent : UnityEvent {
        }
    }
}
