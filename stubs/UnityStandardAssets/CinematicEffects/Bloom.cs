// Stand-in for UnityStandardAssets.CinematicEffects.Bloom (Unity's Cinematic Image Effects): a camera bloom,
// switched on and off through enabled; it renders nothing.
using UnityEngine;

namespace UnityStandardAssets.CinematicEffects {
    public class Bloom : MonoBehaviour {
    }
}
