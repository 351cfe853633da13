// Stand-in for UnityEngine.AudioListener: the master volume of the game.

namespace UnityEngine {
    public class AudioListener : Behaviour {
        public static float volume = 1f;
    }
}
