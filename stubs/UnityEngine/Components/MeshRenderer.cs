// Stand-in for UnityEngine.MeshRenderer: the renderer of a plain mesh.

namespace UnityEngine {
    public class MeshRenderer : Renderer {
    }
}
