// Stand-in for UnityEngine.Renderer: what draws a mesh, by its materials and its bounds (nothing is drawn).
// A blank renderer has one blank material and bounds of no size at its position.

namespace UnityEngine {
    public class Renderer : Component {
        public bool enabled = true;
        public Material[] materials = new Material[] { new Material() };

        public Material sharedMaterial {
            get { return materials.Length > 0 ? materials[0] : null; }
            set {
                if (materials.Length == 0) {
                    materials = new Material[1];
                }
                materials[0] = value;
            }
        }

        public Bounds bounds {
            get { return new Bounds(transform.position, Vector3.zero); }
        }
    }
}
