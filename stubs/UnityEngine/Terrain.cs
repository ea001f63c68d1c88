// Stand-in for Unity's Terrain: a flat ground of the size its TerrainData gives, at its object's height, that
// Physics.Raycast can hit through its TerrainCollider.
namespace UnityEngine
{
    public sealed class TerrainData : Object
    {
        public Vector3 size { get; set; } = new Vector3(1000f, 600f, 1000f);
    }

    public sealed class Terrain : Behaviour
    {
        public TerrainData terrainData { get; set; } = new TerrainData();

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
        public Vector3 GetPosition() { return transform.position; }
    }

    public sealed class TerrainCollider : Collider
    {
        public TerrainData terrainData { get; set; }

        internal override bool Box(out Vector3 center, out Vector3 extents)
        {
            Terrain t = GetComponent<Terrain>();
            Vector3 size = terrainData != null ? terrainData.size : (t != null ? t.terrainData.size : new Vector3(1000f, 0f, 1000f));
            center = new Vector3(size.x * 0.5f, 0f, size.z * 0.5f);
            extents = new Vector3(size.x * 0.5f, 0f, size.z * 0.5f);
            return true;
        }
    }
}
