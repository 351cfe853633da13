// Stand-in for Rewired.InputManager (Rewired): the scene component that runs Rewired's input. The game only names the type.
using UnityEngine;

namespace Rewired {
    public class InputManager : MonoBehaviour {
    }
}
