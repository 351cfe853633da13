// Stand-in for UnityEngine.BoxCollider: a collider box of a size, centred on its object.
namespace UnityEngine {
    public class BoxCollider : Collider {
        public Vector3 size = Vector3.one;

        public override Bounds bounds {
            get {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.position, new Vector3(size.x * s.x, size.y * s.y, size.z * s.z));
            }
        }
    }
}
