// Stand-in for UnityEngine.UI.LayoutGroup: a UI element that lays out its children (nothing is drawn, so
// the children keep the places they are given).

namespace UnityEngine.UI {
    public class LayoutGroup : MonoBehaviour {
    }
}
