// Stand-in for UnityEngine.MonoBehaviour: a game script; the engine sends it its messages (Awake, Start,
// Update, ...) by reflection, and runs its Invoke calls.
namespace UnityEngine {
    public class MonoBehaviour : Behaviour {
        // Calls the parameterless method method_name after time seconds of game time.
        public void Invoke(string method_name, float time) {
            Engine.invokes.Add(new Engine.Invocation { target = this, method = method_name, due = Time.time + time });
        }

        public void CancelInvoke() {
            Engine.invokes.RemoveAll(i => ReferenceEquals(i.target, this));
        }
    }
}
