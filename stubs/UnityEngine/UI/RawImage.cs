// Stand-in for UnityEngine.UI.RawImage: a UI element that shows a texture through a UV rectangle.

namespace UnityEngine.UI {
    public class RawImage : Graphic {
        public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
    }
}
