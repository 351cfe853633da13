// Stand-in for Spine.TextureWrap (spine-csharp runtime): how an atlas page wraps its texture.
namespace Spine {
    public enum TextureWrap {
        ClampToEdge
    }
}
