// Stand-in for Unity's legacy animation (Animation, AnimationState, AnimationClip, AnimationEvent): nothing moves;
// Play/CrossFade/PlayQueued record which clip plays and each playing state's time runs with the frames, so a clip
// that does not loop stops after its length as in Unity.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        ClampForever = 8
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate,
    }

    public sealed class AnimationClip : Object
    {
        /// <summary>
        /// The length here is a settable value that is one second unless set, whereas Unity's
        /// AnimationClip.length is read-only and comes from the clip's keys.
        /// </summary>
        public float length { get; set; } = 1f;
    }

    /// <summary>
    /// The body is empty here, unlike Unity's AnimationEvent, which carries a time, a function name
    /// and parameters.
    /// </summary>
    public sealed class AnimationEvent
    {
    }

    public sealed class AnimationState
    {
        internal Animation m_Owner;
        internal bool m_Playing;
        WrapMode m_WrapMode;

        public string name { get; set; }
        public AnimationClip clip { get; internal set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float weight { get; set; }
        public int layer { get; set; }
        public WrapMode wrapMode
        {
            get { return m_WrapMode == WrapMode.Default ? m_Owner.wrapMode : m_WrapMode; }
            set { m_WrapMode = value; }
        }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        static readonly List<Animation> s_All = new List<Animation>();

        readonly List<AnimationState> m_States = new List<AnimationState>();
        readonly List<string> m_Queue = new List<string>();

        public Animation() { s_All.Add(this); }

        public AnimationClip clip { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationCullingType cullingType { get; set; }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in m_States)
                    if (s.m_Playing) return true;
                return false;
            }
        }

        public AnimationState this[string name]
        {
            get
            {
                foreach (AnimationState s in m_States)
                    if (s.name == name) return s;
                return null;
            }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            AnimationState s = this[newName];
            if (s == null)
            {
                s = new AnimationState();
                s.m_Owner = this;
                s.name = newName;
                m_States.Add(s);
            }
            s.clip = clip;
        }
        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s != null ? s.clip : null;
        }

        public bool Play() { return clip != null && Play(clip.name); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            foreach (AnimationState other in m_States)
                if (other != s && (mode == PlayMode.StopAll || other.layer == s.layer)) Halt(other);
            s.m_Playing = true;
            // The state is always rewound to zero, even when it is already playing; Unity leaves
            // an animation that is already playing where it is and only stops the others.
            s.time = 0f;
            s.weight = 1f;
            m_Queue.Clear();
            return true;
        }

        /// <summary>
        /// The switch happens at once and stops the other states on the same layer, where Unity
        /// fades the weights over a fade time.
        /// </summary>
        public void CrossFade(string animation) { Play(animation); }

        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers); }
        public AnimationState PlayQueued(string animation, QueueMode queue)
        {
            AnimationState s = this[animation];
            if (s == null) return null;
            // The named state itself is played or queued and then returned, whereas Unity's
            // PlayQueued plays a duplicate state of the clip and returns that duplicate.
            if (queue == QueueMode.PlayNow || !isPlaying) Play(animation);
            else m_Queue.Add(animation);
            return s;
        }

        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.m_Playing;
        }

        public void Stop()
        {
            foreach (AnimationState s in m_States) Halt(s);
            m_Queue.Clear();
        }

        static void Halt(AnimationState s)
        {
            s.m_Playing = false;
            s.time = 0f;
        }

        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

        internal override void CopyFrom(Component source)
        {
            foreach (AnimationState s in ((Animation)source).m_States)
            {
                AddClip(s.clip, s.name);
                AnimationState copy = this[s.name];
                copy.speed = s.speed;
                copy.layer = s.layer;
                copy.wrapMode = s.wrapMode;
            }
        }

        // Runs the playing states of every live Animation by the frame's time; ends clips that do not loop.
        internal static void TickAll(float deltaTime)
        {
            s_All.RemoveAll(a => a.m_Destroyed);
            foreach (Animation a in s_All.ToArray())
                if (a.m_Live) a.Tick(deltaTime);
        }

        void Tick(float deltaTime)
        {
            bool ended = false;
            foreach (AnimationState s in m_States)
            {
                if (!s.m_Playing) continue;
                s.time += deltaTime * s.speed;
                WrapMode mode = s.wrapMode;
                if ((mode == WrapMode.Default || mode == WrapMode.Once) && s.time >= s.length)
                {
                    Halt(s);
                    ended = true;
                }
                else if (mode == WrapMode.ClampForever && s.time > s.length)
                {
                    s.time = s.length;
                }
            }
            if (ended && !isPlaying && m_Queue.Count > 0)
            {
                string next = m_Queue[0];
                m_Queue.RemoveAt(0);
                List<string> rest = new List<string>(m_Queue);
                Play(next);
                m_Queue.AddRange(rest);
            }
        }
    }
}
