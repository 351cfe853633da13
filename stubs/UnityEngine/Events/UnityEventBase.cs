// Stand-in for UnityEngine.Events.UnityEventBase: an event's listeners. Runtime listeners are added by code;
// persistent ones come from a scene file, and a stand-in scene has none, so their list stays empty.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
    public abstract class UnityEventBase {
        protected List<Delegate> listeners = new List<Delegate>();
        List<UnityEventCallState> persistent_states = new List<UnityEventCallState>();

        public void RemoveAllListeners() {
            listeners.Clear();
        }

        public int GetPersistentEventCount() {
            return persistent_states.Count;
        }

        public void SetPersistentListenerState(int index, UnityEventCallState state) {
            persistent_states[index] = state;
        }
    }
}
