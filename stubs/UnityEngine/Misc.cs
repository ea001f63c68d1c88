// Stand-in for the rest of Unity's engine API that the scripts touch: the Android Java bridge (a desktop player has
// no Java: calls do nothing), sound clips and the legacy particle emitter (kept state, nothing heard or drawn).
using System;

namespace UnityEngine
{
    public class AndroidJavaClass : IDisposable
    {
        public AndroidJavaClass(string className) { }

        public void CallStatic(string methodName, params object[] args) { }
        public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
        public void Dispose() { }
    }

    public sealed class AudioClip : Object
    {
        public float length { get; set; }
    }

    // Plays nothing: a clip "plays" for its length (or until stopped when it loops).
    public sealed class AudioSource : Behaviour
    {
        bool m_Playing;
        float m_Started;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying
        {
            get { return m_Playing && clip != null && (loop || Time.time - m_Started < clip.length); }
        }

        public void Play()
        {
            m_Playing = true;
            m_Started = Time.time;
        }
        public void Stop() { m_Playing = false; }
    }

    public sealed class ParticleEmitter : Component
    {
        public bool emit { get; set; } = true;
        public float minSize { get; set; }
        public float maxSize { get; set; }
    }
}
