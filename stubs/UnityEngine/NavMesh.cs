// Stand-in for Unity's navigation (NavMeshAgent, NavMeshPath, NavMesh): there is no baked mesh, so a path is the
// straight line to the destination and an agent walks it at its speed frame by frame until it arrives.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// There is no mesh: each agent adds itself to a list when constructed, and TickAll moves it
    /// each frame along the straight line to its destination.
    /// </summary>
    public enum NavMeshPathStatus
    {
        PathComplete,
        PathInvalid
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];

        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
        public void ClearCorners() { m_Corners = new Vector3[0]; status = NavMeshPathStatus.PathInvalid; }
    }

    public sealed class NavMesh
    {
        public const int AllAreas = -1;

        /// <summary>
        /// The mask is ignored and no geometry is checked, so every call succeeds with source and
        /// target as corners, where Unity fails when no mesh joins them.
        /// </summary>
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
        {
            path.m_Corners = new Vector3[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
    }

    public sealed class NavMeshAgent : Behaviour
    {
        static readonly List<NavMeshAgent> s_All = new List<NavMeshAgent>();

        bool m_HasPath;
        bool m_Stopped;
        Vector3 m_Destination;

        public NavMeshAgent() { s_All.Add(this); }

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int avoidancePriority { get; set; } = 50;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public bool isOnOffMeshLink { get { return false; } }
        // Paths are worked out at once here, never in the background.
        public bool pathPending { get { return false; } }
        public Vector3 velocity { get; set; }

        public Vector3 destination
        {
            get { return m_HasPath ? m_Destination : transform.position; }
            set { SetDestination(value); }
        }

        public float remainingDistance
        {
            get { return m_HasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
        }

        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            m_HasPath = true;
            return true;
        }

        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            return NavMesh.CalculatePath(transform.position, targetPosition, NavMesh.AllAreas, path);
        }

        public void ResetPath()
        {
            m_HasPath = false;
            velocity = Vector3.zero;
        }

        // As in Unity, a stopped agent stays stopped through SetDestination until Resume.
        public void Stop() { m_Stopped = true; velocity = Vector3.zero; }
        public void Resume() { m_Stopped = false; }

        internal static void TickAll(float deltaTime)
        {
            s_All.RemoveAll(a => a.m_Destroyed);
            foreach (NavMeshAgent a in s_All.ToArray())
                if (a.m_Live) a.Tick(deltaTime);
        }

        // Walks toward the destination at speed; the path ends on arrival.
        void Tick(float deltaTime)
        {
            if (!m_HasPath || m_Stopped) return;
            Vector3 position = transform.position;
            Vector3 to = m_Destination - position;
            float step = speed * deltaTime;
            // Acceleration and angularSpeed are never read, so velocity is full speed at once and
            // facing snaps, unlike Unity's gradual steering; e.g. speed 3.5 over 0.02 s gives step
            // 0.07, so from 0.05 away it lands exactly on the destination.
            if (to.magnitude <= Mathf.Max(step, stoppingDistance))
            {
                if (updatePosition && to.magnitude <= step) transform.position = m_Destination;
                velocity = Vector3.zero;
                m_HasPath = false;
                return;
            }
            velocity = to.normalized * speed;
            if (updatePosition) transform.position = position + to.normalized * step;
            Vector3 flat = new Vector3(to.x, 0f, to.z);
            if (updateRotation && flat != Vector3.zero) transform.rotation = Quaternion.LookRotation(flat);
        }
    }
}
