// Stand-in for Rewired.Player (Rewired): a player's input actions. The actions the game reads (Up, Down, Left,
// Right, Mouse Scroll) map to no key or axis that UnityEngine.Input's stand-in has, and no controller is bound:
// no action button is held and every action axis rests at 0.
namespace Rewired {
    public class Player {
        public bool GetButton(string actionName) {
            return false;
        }

        public float GetAxis(string actionName) {
            return 0f;
        }
    }
}
