// Stand-in for UnityEngine.Events.UnityEvent: a parameterless event.

namespace UnityEngine.Events {
    public class UnityEvent : UnityEventBase {
        public void AddListener(UnityAction call) {
            listeners.Add(call);
        }

        // The scene's wiring: call, a method of an object of the scene (the host's; a scene file holds it in Unity).
        public void AddPersistentListener(UnityAction call) {
            add_persistent(call);
        }

        // Calls the persistent listeners that are on, then the others in the order they were added; a listener added
        // or removed meanwhile counts from the next call.
        public void Invoke() {
            foreach (UnityAction call in persistent_on()) {
                call();
            }
            foreach (UnityAction call in listeners.ToArray()) {
                call();
            }
        }
    }
}
