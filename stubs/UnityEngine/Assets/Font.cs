// Stand-in for UnityEngine.Font: a font asset (nothing is drawn, so it is known only by its name).

namespace UnityEngine {
    public class Font : Object {
    }
}
