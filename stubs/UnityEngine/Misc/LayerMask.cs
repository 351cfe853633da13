// Stand-in for UnityEngine.LayerMask: the project's layer names. Unity's built-in layers come first;
// a name the project uses gets the next free user layer (8 to 31) the first time it is asked for.
using System.Collections.Generic;

namespace UnityEngine {
    public struct LayerMask {
        static Dictionary<string, int> layers = new Dictionary<string, int> {
            { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 }
        };
        static int next_user_layer = 8;

        public static int NameToLayer(string layerName) {
            int layer;
            if (layers.TryGetValue(layerName, out layer)) {
                return layer;
            }
            if (next_user_layer > 31) {
                return -1;
            }
            layers[layerName] = next_user_layer;
            return next_user_layer++;
        }
    }
}
