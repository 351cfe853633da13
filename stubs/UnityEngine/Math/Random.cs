// Stand-in for UnityEngine.Random: the engine's random number generator.

namespace UnityEngine {
    public static class Random {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) {
            generator = new System.Random(seed);
        }

        // int form: max is exclusive
        public static int Range(int min, int max) {
            if (min >= max) {
                return min;
            }
            return generator.Next(min, max);
        }

        // float form: max is inclusive
        public static float Range(float min, float max) {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }
}
