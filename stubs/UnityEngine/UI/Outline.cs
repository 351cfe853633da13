// Stand-in for UnityEngine.UI.Outline: an outline effect on a UI graphic.

namespace UnityEngine.UI {
    public class Outline : Shadow {
    }
}
