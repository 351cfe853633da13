// Stand-in for UnityEngine.Behaviour: a component that can be enabled and disabled.
namespace UnityEngine {
    public class Behaviour : Component {
        bool _enabled = true;
        internal bool awoken;    // Awake was sent
        internal bool on;        // OnEnable was sent and OnDisable not yet
        internal bool started;   // Start was sent

        public bool enabled {
            get { return _enabled; }
            set {
                if (value == _enabled) return;
                _enabled = value;
                Engine.enabled_changed(this);
            }
        }
    }
}
