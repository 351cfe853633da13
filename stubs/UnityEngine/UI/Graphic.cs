// Stand-in for UnityEngine.UI.Graphic: a UI element that has a colour (nothing is drawn).

namespace UnityEngine.UI {
    public class Graphic : MonoBehaviour {
        public Color color = Color.white;

        public RectTransform rectTransform {
            get { return transform as RectTransform; }
        }
    }
}
