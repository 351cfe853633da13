// Stand-in for UnityEngine.ParticleSystem: a particle effect that keeps whether it plays and its bursts
// (nothing is emitted or drawn).

namespace UnityEngine {
    public class ParticleSystem : Component {
        bool playing;
        Burst[] bursts = new Burst[0];

        public bool isPlaying {
            get { return playing; }
        }

        public EmissionModule emission {
            get { return new EmissionModule(this); }
        }

        /// <summary>
        /// Plays until Stop, whereas Unity stops a non-looping system itself once its particles
        /// die.
        /// </summary>
        public void Play() {
            playing = true;
        }

        public void Stop() {
            playing = false;
        }

        public struct EmissionModule {
            ParticleSystem system;

            internal EmissionModule(ParticleSystem system) {
                this.system = system;
            }

            public void SetBursts(Burst[] bursts) {
                system.bursts = (Burst[])bursts.Clone();
            }
        }

        public struct Burst {
            public float time;
            public short minCount;
            public short maxCount;
        }
    }
}
