// Stand-in for Spine.Unity.SkeletonRenderer (spine-unity runtime): the component that renders a skeleton in the scene.
using UnityEngine;

namespace Spine.Unity {
    public class SkeletonRenderer : MonoBehaviour {
    }
}
