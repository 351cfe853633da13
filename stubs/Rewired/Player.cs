// Stand-in for Rewired.Player (Rewired): a player's input actions. The keyboard's arrow keys are bound to the
// actions Up, Down, Left and Right (held while UnityEngine.Input's stand-in has the key down), and the mouse wheel
// (UnityEngine.Input's axis "Mouse ScrollWheel") to the axis Mouse Scroll.
using UnityEngine;

namespace Rewired {
    public class Player {
        public bool GetButton(string actionName) {
            switch (actionName) {
                case "Up": return Input.GetKeyDown(KeyCode.UpArrow);
                case "Down": return Input.GetKeyDown(KeyCode.DownArrow);
                case "Left": return Input.GetKeyDown(KeyCode.LeftArrow);
                case "Right": return Input.GetKeyDown(KeyCode.RightArrow);
            }
            return false;
        }

        public float GetAxis(string actionName) {
            return actionName == "Mouse Scroll" ? Input.GetAxis("Mouse ScrollWheel") : 0f;
        }
    }
}
