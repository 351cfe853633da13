// Stand-in for UnityEngine.Plane: an infinite plane that rays can hit.
using System;

namespace UnityEngine {
    [Serializable]
    public struct Plane {
        Vector3 normal;
        float distance;

        public Plane(Vector3 inNormal, Vector3 inPoint) {
            normal = inNormal.normalized;
            distance = -Vector3.Dot(normal, inPoint);
        }

        public bool Raycast(Ray ray, out float enter) {
            float along = Vector3.Dot(ray.direction, normal);
            float to_plane = -Vector3.Dot(ray.origin, normal) - distance;
            // Parallel here means |along| below 1E-06, far looser than Unity's
            // Mathf.Approximately.
            if (Math.Abs(along) < 1E-06f) {
                enter = 0f;
                return false;
            }
            enter = to_plane / along;
            return enter > 0f;
        }
    }
}
