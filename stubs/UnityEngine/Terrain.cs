// Stand-in for Unity's Terrain and its collider: a flat ground at its object's height.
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

    // The terrain's collider: its flat ground at the object's height, from the object's position over the terrain's
    // length and width along x and z (500 by 500).
    public sealed class TerrainCollider : Collider
    {
        internal override bool Box(out Vector3 center, out Vector3 extents)
        {
            extents = new Vector3(250f, 0f, 250f);
            center = extents;
            return true;
        }
    }
}
