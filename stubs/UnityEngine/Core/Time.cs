// Stand-in for UnityEngine.Time: game time advances by Engine.frame_time each frame, scaled by timeScale.
namespace UnityEngine {
    public static class Time {
        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
    }
}
