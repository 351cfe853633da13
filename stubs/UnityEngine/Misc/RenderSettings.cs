// Stand-in for UnityEngine.RenderSettings: the scene's render settings (only the skybox material is kept).

namespace UnityEngine {
    public static class RenderSettings {
        public static Material skybox = new Material();
    }
}
