// Stand-in for UnityEngine.UI.Toggle: an on/off control (on until it is turned); onValueChanged tells each change of isOn.
using UnityEngine.Events;

namespace UnityEngine.UI {
    public class Toggle : Selectable {
        public ToggleEvent onValueChanged = new ToggleEvent();
        bool is_on = true;

        public bool isOn {
            get { return is_on; }
            set {
                if (is_on != value) {
                    is_on = value;
                    onValueChanged.Invoke(value);
                }
            }
        }

        public class ToggleEvent : UnityEvent<bool> {
        }
    }
}
