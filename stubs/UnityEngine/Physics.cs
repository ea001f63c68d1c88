// Stand-in for Unity's physics types: colliders keep their shape and Physics.Raycast finds the nearest enabled one on
// the given layers along a ray; there is no simulation. LayerMask numbers layer names the way a project's layer list does.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Only BoxCollider and CharacterController give a box; any other collider has zero-size bounds
    /// and is never hit, and each ray is tested against a box in that box's local space.
    /// </summary>
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
    }

    public class Collider : Component
    {
        bool m_Enabled = true;

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public Bounds bounds
        {
            get
            {
                Vector3 c, e;
                if (!Box(out c, out e)) return new Bounds(transform.position, Vector3.zero);
                Vector3 s = transform.lossyScale;
                // Only scale reaches the extents, so a rotated box keeps its unrotated size, while
                // Unity's bounds grow to enclose the rotated collider.
                return new Bounds(transform.TransformPoint(c), Vector3.Scale(e * 2f, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z))));
            }
        }

        // The collider as a box in its local space, if it has one.
        internal virtual bool Box(out Vector3 center, out Vector3 extents)
        {
            center = extents = Vector3.zero;
            return false;
        }

        internal virtual bool Raycast(Ray ray, float maxDistance, out RaycastHit hit)
        {
            hit = new RaycastHit();
            Vector3 c, e;
            if (!Box(out c, out e)) return false;
            Vector3 o = transform.InverseTransformPoint(ray.origin);
            Vector3 d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
            // Because tMin starts at 0, a ray whose origin is inside the box hits at that origin
            // with distance 0 and a zero normal, where Unity skips colliders a ray starts inside.
            float tMin = 0f, tMax = float.MaxValue;
            Vector3 normal = Vector3.zero;
            for (int axis = 0; axis < 3; axis++)
            {
                float lo = c[axis] - e[axis], hi = c[axis] + e[axis];
                if (Mathf.Abs(d[axis]) < 1E-08f)
                {
                    if (o[axis] < lo || o[axis] > hi) return false;
                    continue;
                }
                float t1 = (lo - o[axis]) / d[axis], t2 = (hi - o[axis]) / d[axis];
                Vector3 n = Vector3.zero;
                n[axis] = -Mathf.Sign(d[axis]);
                if (t1 > t2) { float tmp = t1; t1 = t2; t2 = tmp; }
                if (t1 > tMin) { tMin = t1; normal = n; }
                if (t2 < tMax) tMax = t2;
                if (tMin > tMax) return false;
            }
            Vector3 local = o + d * tMin;
            Vector3 world = transform.TransformPoint(local);
            float distance = Vector3.Distance(ray.origin, world);
            if (distance > maxDistance) return false;
            hit.point = world;
            hit.normal = transform.TransformDirection(normal).normalized;
            hit.distance = distance;
            hit.collider = this;
            return true;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 extents { get { return size * 0.5f; } set { size = value * 2f; } }

        internal override bool Box(out Vector3 c, out Vector3 e)
        {
            c = center;
            e = size * 0.5f;
            return true;
        }
    }

    /// <summary>
    /// Treated as a box of radius by half-height by radius around center, so rays hit the corners
    /// of what Unity shapes as a capsule.
    /// </summary>
    public sealed class CharacterController : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }

        internal override bool Box(out Vector3 c, out Vector3 e)
        {
            c = center;
            e = new Vector3(radius, height * 0.5f, radius);
            return true;
        }
    }

    public class Collision
    {
    }

    public struct LayerMask
    {
        static readonly List<string> s_Names = new List<string>
        {
            "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", ""
        };

        int m_Mask;

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m = new LayerMask(); m.m_Mask = intVal; return m; }

        // Project layers beyond Unity's built-in ones take the next free number (8..31) the first time they are named.
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            int index = s_Names.IndexOf(layerName);
            if (index >= 0) return index;
            if (s_Names.Count >= 32) return -1;
            s_Names.Add(layerName);
            return s_Names.Count - 1;
        }
    }

    public sealed class Physics
    {
        public const int DefaultRaycastLayers = -5;

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray, out hitInfo, distance, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, distance, layerMask);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            RaycastHit[] hits = RaycastAll(ray, distance, layerMask);
            hitInfo = hits.Length > 0 ? hits[0] : new RaycastHit();
            return hits.Length > 0;
        }


        // Every enabled collider of an active object on the layers, nearest first.
        public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (GameObject go in EngineHost.SceneObjects())
            {
                if ((layerMask & (1 << go.layer)) == 0 || !go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                {
                    Collider col = c as Collider;
                    RaycastHit hit;
                    if (col != null && col.enabled && col.Raycast(ray, distance, out hit)) hits.Add(hit);
                }
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }
    }
}
