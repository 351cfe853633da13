// Stand-in for UnityEngine.SkinnedMeshRenderer: the renderer of a mesh bent by bones.

namespace UnityEngine {
    public class SkinnedMeshRenderer : Renderer {
    }
}
