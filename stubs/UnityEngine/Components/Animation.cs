// Stand-in for UnityEngine.Animation: the legacy animation player. It holds a state for each clip asked for by
// name (a blank clip when the scene gave none) and keeps which one plays; nothing moves.
using System.Collections.Generic;

namespace UnityEngine {
    public class Animation : Behaviour {
        public WrapMode wrapMode;
        List<AnimationState> states = new List<AnimationState>();

        public AnimationState this[string name] {
            get {
                AnimationState state = states.Find(s => s.name == name);
                if (state == null) {
                    AnimationClip clip = new AnimationClip();
                    clip.name = name;
                    state = new AnimationState(clip);
                    states.Add(state);
                }
                return state;
            }
        }

        public bool Play(string animation) {
            AnimationState played = this[animation];
            foreach (AnimationState state in states) {
                state.enabled = state == played;
            }
            return true;
        }
    }
}
