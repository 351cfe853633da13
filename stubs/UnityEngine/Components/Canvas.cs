// Stand-in for UnityEngine.Canvas: the root of a UI; it keeps its sorting order (nothing is drawn).

namespace UnityEngine {
    public class Canvas : Behaviour {
        public int sortingOrder;

        // Unity brings every canvas's layout up to date here: the stand-in's layout is its content size fitters.
        public static void ForceUpdateCanvases() {
            UnityEngine.UI.ContentSizeFitter.update_all();
        }
    }
}
