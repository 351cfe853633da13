// Stand-in for UnityEngine.AudioSource: a sound player that keeps its settings and whether it plays, from
// Play or PlayOneShot until Stop (nothing is heard).

namespace UnityEngine {
    public class AudioSource : Behaviour {
        public AudioClip clip;
        public bool loop;
        public bool mute;
        public float volume = 1f;
        bool playing;

        public bool isPlaying {
            get { return playing; }
        }

        public void Play() {
            playing = clip != null;
        }

        public void Stop() {
            playing = false;
        }

        public void PlayOneShot(AudioClip clip) {
            if (clip != null) {
                playing = true;
            }
        }
    }
}
