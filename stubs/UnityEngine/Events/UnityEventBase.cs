// Stand-in for UnityEngine.Events.UnityEventBase: an event's listeners. Runtime listeners are added by code;
// persistent ones are what a scene file wires (here the player's scene table), each a method of an object of
// the scene: they are called first, can be switched off, and Instantiate gives a copy the same calls on the
// copied objects.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
    public abstract class UnityEventBase {
        protected List<Delegate> listeners = new List<Delegate>();
        protected List<Delegate> persistent = new List<Delegate>();
        List<UnityEventCallState> persistent_states = new List<UnityEventCallState>();

        public void RemoveAllListeners() {
            listeners.Clear();
        }

        public int GetPersistentEventCount() {
            return persistent.Count;
        }

        public void SetPersistentListenerState(int index, UnityEventCallState state) {
            persistent_states[index] = state;
        }

        protected void add_persistent(Delegate call) {
            persistent.Add(call);
            persistent_states.Add(UnityEventCallState.RuntimeOnly);
        }

        protected IEnumerable<Delegate> persistent_on() {
            for (int i = 0; i < persistent.Count; i++) {
                if (persistent_states[i] != UnityEventCallState.Off) yield return persistent[i];
            }
        }

        // A new event of the same type for a copy: no runtime listeners, the persistent calls on the copied targets.
        internal UnityEventBase copy(Func<object, object> remap) {
            UnityEventBase copy = (UnityEventBase)Activator.CreateInstance(GetType());
            for (int i = 0; i < persistent.Count; i++) {
                copy.persistent.Add(Delegate.CreateDelegate(persistent[i].GetType(), remap(persistent[i].Target), persistent[i].Method));
                copy.persistent_states.Add(persistent_states[i]);
            }
            return copy;
        }
    }
}
