// Stand-in for UnityStandardAssets.ImageEffects.ScreenOverlay (Unity's legacy Standard Assets image effects): a
// texture blended over the screen; it keeps its settings and renders nothing.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
    public class ScreenOverlay : MonoBehaviour {
        public float intensity;
    }
}
