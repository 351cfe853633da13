// Stand-in for UnityStandardAssets.ImageEffects.Bloom (Unity's legacy Standard Assets image effects): a camera
// bloom; it keeps its settings and renders nothing.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
    public class Bloom : MonoBehaviour {
        public float bloomIntensity;
    }
}
