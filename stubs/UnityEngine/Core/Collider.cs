// Stand-in for UnityEngine.Collider: makes its object hittable by Physics; its bounds are a point at its position.
namespace UnityEngine {
    public class Collider : Component {
        public bool enabled = true;

        public virtual Bounds bounds {
            get { return new Bounds(transform.position, Vector3.zero); }
        }
    }
}
