// Stand-in for UnityEngine.AnimationState: one clip of an Animation, with its playing time and speed.

namespace UnityEngine {
    public class AnimationState {
        public AnimationClip clip;
        public string name;
        public float time;
        public float speed = 1f;
        public bool enabled;

        public AnimationState(AnimationClip clip) {
            this.clip = clip;
            name = clip.name;
        }

        public float length {
            get { return clip.length; }
        }
    }
}
