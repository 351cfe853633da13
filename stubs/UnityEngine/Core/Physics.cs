// Stand-in for UnityEngine.Physics: a ray hits the object the pointer is on (Input.pointer), at the point of it
// that the pointer is on, if it carries an enabled collider on a layer of the mask; a sphere overlaps the scene's
// colliders whose bounds it reaches.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public static class Physics {
        public static bool Raycast(Ray ray, out RaycastHit hit, float max_distance, int layer_mask) {
            hit = new RaycastHit();
            GameObject target = Input.pointer;
            if (target == null || !target.activeInHierarchy || (layer_mask & (1 << target.layer)) == 0) return false;
            Collider collider = target.GetComponent<Collider>();
            if (collider == null || !collider.enabled) return false;
            hit.collider = collider;
            hit.point = target.transform.position + Input.pointer_offset;
            return true;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layer_mask) {
            List<Collider> found = new List<Collider>();
            foreach (GameObject root in Engine.roots.ToArray()) {
                foreach (Collider c in root.GetComponentsInChildren<Collider>()) {
                    if (!c.enabled || (layer_mask & (1 << c.gameObject.layer)) == 0) continue;
                    Bounds b = c.bounds;
                    float dx = Math.Max(Math.Abs(position.x - b.center.x) - b.size.x / 2f, 0f);
                    float dy = Math.Max(Math.Abs(position.y - b.center.y) - b.size.y / 2f, 0f);
                    float dz = Math.Max(Math.Abs(position.z - b.center.z) - b.size.z / 2f, 0f);
                    if (dx * dx + dy * dy + dz * dz <= radius * radius) found.Add(c);
                }
            }
            return found.ToArray();
        }
    }
}
