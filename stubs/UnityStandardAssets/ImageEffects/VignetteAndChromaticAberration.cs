// Stand-in for UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration (Unity's legacy Standard Assets
// image effects): a camera vignette with blurred corners; it keeps its settings and renders nothing.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
    public class VignetteAndChromaticAberration : MonoBehaviour {
        public float intensity;
        public float blur;
    }
}
