// Stand-in for UnityEngine.Events.UnityEvent: a parameterless event.

namespace UnityEngine.Events {
    public class UnityEvent : UnityEventBase {
        public void AddListener(UnityAction call) {
            listeners.Add(call);
        }

        // Calls the listeners in the order they were added; a listener added or removed meanwhile counts from the next call.
        public void Invoke() {
            foreach (UnityAction call in listeners.ToArray()) {
                call();
            }
        }
    }
}
