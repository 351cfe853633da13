// Stand-in for HighlightingSystem.Highlighter (Highlighting System): the outline glow of an object. It keeps its
// state; the constant glow fades in or out over its fade time.
using UnityEngine;

namespace HighlightingSystem {
    public class Highlighter : MonoBehaviour {
        public bool see_through = true;
        public bool constant;
        public float constant_intensity;
        float fade_time;

        public void SeeThroughOff() {
            see_through = false;
        }

        public void ConstantOnImmediate() {
            constant = true;
            constant_intensity = 1f;
        }

        public void ConstantOff(float time) {
            constant = false;
            fade_time = time;
            if (time <= 0f) {
                constant_intensity = 0f;
            }
        }

        void Update() {
            if (!constant && constant_intensity > 0f) {
                constant_intensity = Mathf.Max(0f, constant_intensity - Time.deltaTime / fade_time);
            }
        }
    }
}
