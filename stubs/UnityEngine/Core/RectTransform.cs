// Stand-in for UnityEngine.RectTransform: the transform of a UI element, with a size; the pivot is its centre
// and the anchored position is its local position.
namespace UnityEngine {
    public class RectTransform : Transform {
        public Vector2 sizeDelta = new Vector2(100f, 100f);

        public Vector2 anchoredPosition {
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Vector3 anchoredPosition3D {
            get { return localPosition; }
            set { localPosition = value; }
        }

        public Rect rect {
            get { return new Rect(-sizeDelta.x / 2f, -sizeDelta.y / 2f, sizeDelta.x, sizeDelta.y); }
        }
    }
}
