// Stand-in for UnityEngine.Animator: the animation state machine. It keeps its controller, its speed and the
// state it was told to play; nothing moves.

namespace UnityEngine {
    public class Animator : Behaviour {
        public RuntimeAnimatorController runtimeAnimatorController;
        public float speed = 1f;
        string state;

        public void Play(string stateName) {
            state = stateName;
        }
    }
}
