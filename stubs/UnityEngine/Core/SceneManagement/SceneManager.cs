// Stand-in for UnityEngine.SceneManagement.SceneManager: LoadScene takes effect at the start of the next frame,
// when the current scene is destroyed (but what DontDestroyOnLoad keeps) and the named one is built from
// Engine.scenes.
namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static Scene GetActiveScene() {
            return new Scene { scene_name = Engine.scene_name };
        }

        public static void LoadScene(string name) {
            Engine.next_scene = name;
        }
    }
}
