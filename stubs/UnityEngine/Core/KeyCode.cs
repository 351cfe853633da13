// Stand-in for UnityEngine.KeyCode: the keys the game reads (the arrow keys through Rewired's actions).
namespace UnityEngine {
    public enum KeyCode {
        Escape = 27,
        Space = 32,
        Alpha1 = 49,
        Alpha2 = 50,
        E = 101,
        Q = 113,
        X = 120,
        Z = 122,
        Delete = 127,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        LeftControl = 306
    }
}
