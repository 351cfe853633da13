// Stand-in for UnityEngine.RuntimeAnimatorController: an Animator's state machine, by the clips it holds.

namespace UnityEngine {
    public class RuntimeAnimatorController : Object {
        public AnimationClip[] animationClips = new AnimationClip[0];
    }
}
