// Stand-in for UnityEngine.TextAnchor: where a text sits in its box.

namespace UnityEngine {
    public enum TextAnchor {
        UpperLeft = 0,
        UpperCenter = 1,
        MiddleLeft = 3,
        MiddleCenter = 4
    }
}
