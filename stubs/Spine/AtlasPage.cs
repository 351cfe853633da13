// Stand-in for Spine.AtlasPage (spine-csharp runtime): one texture page of a texture atlas.
namespace Spine {
    public class AtlasPage {
        public string name;
        public int width, height;
        public TextureWrap uWrap, vWrap;
        public object rendererObject;
    }
}
