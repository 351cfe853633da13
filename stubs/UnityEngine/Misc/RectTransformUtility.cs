// Stand-in for UnityEngine.RectTransformUtility: where a world point is seen on the screen.

namespace UnityEngine {
    public static class RectTransformUtility {
        // With no camera, the point is taken to be in screen space already (a screen-space overlay canvas).
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) {
            if (cam == null) {
                return new Vector2(worldPoint.x, worldPoint.y);
            }
            return cam.world_to_screen(worldPoint);
        }
    }
}
