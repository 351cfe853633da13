// Stand-in for UnityEngine.UI.Scrollbar: a scroll bar, by the position of its handle from 0 to 1.

namespace UnityEngine.UI {
    public class Scrollbar : Selectable {
        float _value;

        public float value {
            get { return _value; }
            set { _value = Mathf.Clamp01(value); }
        }
    }
}
