// Stand-in for UnityEngine.VerticalWrapMode: what a text does with lines that don't fit.

namespace UnityEngine {
    public enum VerticalWrapMode {
        Truncate,
        Overflow
    }
}
