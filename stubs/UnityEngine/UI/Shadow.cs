// Stand-in for UnityEngine.UI.Shadow: a shadow effect on a UI graphic, by its colour.

namespace UnityEngine.UI {
    public class Shadow : MonoBehaviour {
        public Color effectColor = new Color(0f, 0f, 0f, 0.5f);
    }
}
