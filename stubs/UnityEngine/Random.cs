// Stand-in for Unity's UnityEngine.Random: a pseudo-random source with Unity's ranges (float max inclusive, int max exclusive).
namespace UnityEngine
{
    public sealed class Random
    {
        static System.Random s_Random = new System.Random();

        public static float value { get { return (float)s_Random.NextDouble(); } }

        public static float Range(float min, float max) { return min + (max - min) * (float)s_Random.NextDouble(); }
        public static int Range(int min, int max) { return max <= min ? min : s_Random.Next(min, max); }
    }
}
