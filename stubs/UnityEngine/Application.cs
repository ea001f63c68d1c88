// Stand-in for Unity's UnityEngine.Application and Screen: a desktop player whose data folders lie under the run's
// folder (EngineHost.RunFolder); level loads are carried out by EngineHost at the end of the frame.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }

    public sealed class Application
    {
        internal static bool s_QuitRequested;

        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isPlaying { get { return true; } }
        public static bool isMobilePlatform { get { return false; } }
        public static string version { get { return "1.0"; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        public static string persistentDataPath { get { return EngineHost.RunPath("persistent"); } }
        public static string streamingAssetsPath { get { return EngineHost.RunPath("streaming"); } }

        public static int loadedLevel { get { return -1; } }

        public static void LoadLevel(string name) { EngineHost.RequestLevel(name, null); }
        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            AsyncOperation op = new AsyncOperation();
            EngineHost.RequestLevel(levelName, op);
            return op;
        }

        // There is no browser: the address is logged.
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        public static void Quit() { s_QuitRequested = true; }
    }

    public sealed class SleepTimeout
    {
        public const int SystemSetting = -2;
    }

    public sealed class Screen
    {
        public static int width { get; set; } = 1136;
        public static int height { get; set; } = 640;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }
}
