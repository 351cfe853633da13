// Stand-in for UnityEngine.UI.ScrollRect: a scrolled view, by its scroll position ((0,0) is the bottom left).

namespace UnityEngine.UI {
    public class ScrollRect : MonoBehaviour {
        public Vector2 normalizedPosition;

        public float verticalNormalizedPosition {
            get { return normalizedPosition.y; }
            set { normalizedPosition = new Vector2(normalizedPosition.x, value); }
        }
    }
}
