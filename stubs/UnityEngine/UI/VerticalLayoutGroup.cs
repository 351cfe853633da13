// Stand-in for UnityEngine.UI.VerticalLayoutGroup: a layout group that stacks its children from the top.

namespace UnityEngine.UI {
    public class VerticalLayoutGroup : LayoutGroup {
    }
}
