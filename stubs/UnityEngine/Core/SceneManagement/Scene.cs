// Stand-in for UnityEngine.SceneManagement.Scene: the loaded scene, by name.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {
    public struct Scene {
        internal string scene_name;

        public string name {
            get { return scene_name; }
        }

        // The scene's root objects (not those kept by DontDestroyOnLoad).
        public GameObject[] GetRootGameObjects() {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject root in Engine.roots) {
                if (root.in_scene && !root.kept) found.Add(root);
            }
            return found.ToArray();
        }
    }
}
