// Stand-in for UnityEngine.Screen: the size of the game window in pixels (nothing is drawn).

namespace UnityEngine {
    public static class Screen {
        public static int width = 1920;
        public static int height = 1080;
    }
}
