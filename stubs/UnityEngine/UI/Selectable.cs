// Stand-in for UnityEngine.UI.Selectable: a UI control that can be made interactable or not, with the image
// that shows it.

namespace UnityEngine.UI {
    public class Selectable : MonoBehaviour {
        public bool interactable = true;
        public Image image;
    }
}
