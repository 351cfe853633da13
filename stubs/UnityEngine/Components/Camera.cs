// Stand-in for UnityEngine.Camera: a camera's view, for turning screen points into rays (nothing is drawn).
// Camera.main is the first placed camera that is still there, enabled and active.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class Camera : Behaviour {
        static List<Camera> placed = new List<Camera>();

        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;

        public Camera() {
            placed.Add(this);
        }

        public static Camera main {
            get {
                placed.RemoveAll(c => c == null);
                return placed.Find(c => c.enabled && c.gameObject.activeInHierarchy);
            }
        }

        float aspect {
            get { return (float)Screen.width / Screen.height; }
        }

        // position: (0,0) is the bottom left of the view and (1,1) its top right
        public Ray ViewportPointToRay(Vector3 position) {
            float dx = (position.x - 0.5f) * 2f;
            float dy = (position.y - 0.5f) * 2f;
            Transform t = transform;
            if (orthographic) {
                Vector3 origin = t.position + t.right * (dx * orthographicSize * aspect) + t.up * (dy * orthographicSize);
                return new Ray(origin, t.forward);
            }
            float tan = (float)Math.Tan(fieldOfView * 0.5f / Mathf.Rad2Deg);
            Vector3 direction = t.forward + t.right * (dx * tan * aspect) + t.up * (dy * tan);
            return new Ray(t.position, direction.normalized);
        }

        // position: in pixels from the bottom left of the screen
        public Ray ScreenPointToRay(Vector3 position) {
            return ViewportPointToRay(new Vector3(position.x / Screen.width, position.y / Screen.height, position.z));
        }

        // The point of the screen, in pixels, where the world point is seen.
        internal Vector2 world_to_screen(Vector3 world) {
            Transform t = transform;
            Vector3 local = Quaternion.Inverse(t.rotation) * (world - t.position);
            float vx, vy;
            if (orthographic) {
                vx = local.x / (orthographicSize * aspect);
                vy = local.y / orthographicSize;
            } else {
                float tan = (float)Math.Tan(fieldOfView * 0.5f / Mathf.Rad2Deg);
                vx = local.x / (local.z * tan * aspect);
                vy = local.y / (local.z * tan);
            }
            return new Vector2((vx * 0.5f + 0.5f) * Screen.width, (vy * 0.5f + 0.5f) * Screen.height);
        }
    }
}
