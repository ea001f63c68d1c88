// Stand-in for Unity's UnityEngine.Input and the on-screen keyboard: there is no device, so nothing is pressed or touched
// unless the host sets the mouse position, holds a mouse button or presses a key for the next frame (EngineHost).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Stationary,
        Ended
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum IMECompositionMode
    {
        Auto,
        On,
        Off
    }

    public sealed class Input
    {
        internal static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();
        static readonly List<Touch> s_Touches = new List<Touch>();

        public static Vector3 mousePosition { get; set; }
        public static IMECompositionMode imeCompositionMode { get; set; }

        public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }
        public static bool GetMouseButton(int button) { return s_Held.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return s_Up.Contains(KeyCode.Mouse0 + button); }

        public static int touchCount { get { return s_Touches.Count; } }
        public static Touch GetTouch(int index) { return s_Touches[index]; }

        // Host side: a key or mouse button (KeyCode.Mouse0..) goes down for the next frame, stays held until released.
        internal static void Press(KeyCode key)
        {
            if (s_Held.Add(key)) s_Down.Add(key);
        }

        internal static void Release(KeyCode key)
        {
            if (s_Held.Remove(key)) s_Up.Add(key);
        }

        internal static void EndFrame()
        {
            s_Down.Clear();
            s_Up.Clear();
        }
    }

    public enum TouchScreenKeyboardType
    {
        Default
    }

    // A keyboard that nobody types on: it holds the text it was opened with until the caller changes it.
    public class TouchScreenKeyboard
    {
        public string text { get; set; }
        public bool active { get; set; }
        public bool done { get; set; }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection)
        {
            TouchScreenKeyboard k = new TouchScreenKeyboard();
            k.text = text;
            k.active = true;
            return k;
        }
    }

    public enum KeyCode
    {
        Escape = 27,
        Mouse0 = 323
    }
}
