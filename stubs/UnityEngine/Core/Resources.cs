// Stand-in for UnityEngine.Resources: answers with blank placeholder assets, one per path and type. A GameObject is
// a blank prefab template outside the scene, carrying the components Engine.prefabs names for that path.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public static class Resources {
        static Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object {
            return (T)Load(path, typeof(T));
        }

        // Without a type: the asset type Engine.assets names for the path, else a prefab.
        public static Object Load(string path) {
            Type type;
            if (!Engine.assets.TryGetValue(path, out type)) type = typeof(GameObject);
            return Load(path, type);
        }

        public static Object Load(string path, Type type) {
            string key = path + "|" + type.FullName;
            Object asset;
            if (!loaded.TryGetValue(key, out asset)) {
                asset = blank(path, type);
                loaded[key] = asset;
            }
            return asset;
        }

        // All the assets of a file (a sprite sheet): here one blank asset named after the file.
        public static T[] LoadAll<T>(string path) where T : Object {
            return new T[] { Load<T>(path) };
        }

        static Object blank(string path, Type type) {
            if (type == typeof(GameObject)) return Engine.template(path);
            Object asset = (Object)Activator.CreateInstance(type);
            asset.name = path.Substring(path.LastIndexOf('/') + 1);
            return asset;
        }
    }
}
