// Stand-in for UnityEngine.Texture: an image asset, by its size.

namespace UnityEngine {
    public class Texture : Object {
        public int width;
        public int height;
    }
}
