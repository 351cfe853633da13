// Stand-in for Spine.AtlasRegion (spine-csharp runtime): a rectangle of an atlas page.
namespace Spine {
    public class AtlasRegion {
        public AtlasPage page;
        public int width, height;
        public int originalWidth, originalHeight;
        public bool rotate;
    }
}
