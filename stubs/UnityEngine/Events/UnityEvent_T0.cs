// Stand-in for UnityEngine.Events.UnityEvent<T0>: an event with one argument.

namespace UnityEngine.Events {
    public class UnityEvent<T0> : UnityEventBase {
        public void AddListener(UnityAction<T0> call) {
            listeners.Add(call);
        }

        // The scene's wiring: call, a method of an object of the scene (the host's; a scene file holds it in Unity).
        public void AddPersistentListener(UnityAction<T0> call) {
            add_persistent(call);
        }

        // Calls the persistent listeners that are on, then the others in the order they were added.
        public void Invoke(T0 arg0) {
            foreach (UnityAction<T0> call in persistent_on()) {
                call(arg0);
            }
            foreach (UnityAction<T0> call in listeners.ToArray()) {
                call(arg0);
            }
        }
    }
}
