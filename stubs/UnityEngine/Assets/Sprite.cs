// Stand-in for UnityEngine.Sprite: a rectangle of a texture. A blank sprite has a blank texture.

namespace UnityEngine {
    public class Sprite : Object {
        public Texture2D texture = new Texture2D();
        public Rect rect;
        public Rect textureRect;
    }
}
