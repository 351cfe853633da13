// Stand-in for UnityStandardAssets.CinematicEffects.TonemappingColorGrading (Unity's Cinematic Image Effects):
// the camera's tonemapping and color grading, switched on and off through enabled; it renders nothing.
using UnityEngine;

namespace UnityStandardAssets.CinematicEffects {
    public class TonemappingColorGrading : MonoBehaviour {
    }
}
