// Stand-in for Unity's Terrain: a flat ground at its object's height.
namespace UnityEngine
{
    public sealed class Terrain : Behaviour
    {
        public static Terrain activeTerrain
        {
            get
            {
                foreach (GameObject go in EngineHost.SceneObjects())
                {
                    Terrain t = go.activeInHierarchy ? go.GetComponent<Terrain>() : null;
                    if (t != null && t.enabled) return t;
                }
                return null;
            }
        }

        // Height of the ground at a world point, relative to the terrain's position (flat ground: 0).
        public float SampleHeight(Vector3 worldPosition) { return 0f; }
    }
}
