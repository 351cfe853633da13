// Stand-in for UnityEngine.AnimationClip: an animation asset, by its length in seconds.

namespace UnityEngine {
    public class AnimationClip : Object {
        public float length;
    }
}
