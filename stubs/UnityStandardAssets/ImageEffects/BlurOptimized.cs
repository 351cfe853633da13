// Stand-in for UnityStandardAssets.ImageEffects.BlurOptimized (Unity's legacy Standard Assets image effects): a
// camera blur; it keeps its settings and renders nothing.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
    public class BlurOptimized : MonoBehaviour {
        public int blurIterations;
        public float blurSize;
    }
}
