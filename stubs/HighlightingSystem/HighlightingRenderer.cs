// Stand-in for HighlightingSystem.HighlightingRenderer (Highlighting System): the camera component that draws the highlights.
using UnityEngine;

namespace HighlightingSystem {
    public class HighlightingRenderer : MonoBehaviour {
    }
}
