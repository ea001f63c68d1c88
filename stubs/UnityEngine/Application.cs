// Stand-in for Unity's UnityEngine.Application and Screen: a desktop player whose data folders lie under the run's
// folder (EngineHost.RunFolder); level loads are carried out by EngineHost at the end of the frame.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        OSXWebPlayer = 3,
        OSXDashboardPlayer = 4,
        WindowsWebPlayer = 5,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        ChineseSimplified = 40,
        ChineseTraditional = 41,
        Unknown = 42
    }

    public sealed class Application
    {
        internal static string s_LoadedLevelName = "";
        internal static string s_OpenedURL;
        internal static bool s_QuitRequested;

        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isLoadingLevel { get { return false; } }
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static string version { get { return "1.0"; } }
        public static string unityVersion { get { return "4.6.0"; } }
        public static string bundleIdentifier { get { return "com.obrevel.xy"; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.ChineseSimplified; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        public static string persistentDataPath { get { return EngineHost.RunPath("persistent"); } }
        public static string temporaryCachePath { get { return EngineHost.RunPath("cache"); } }
        public static string streamingAssetsPath { get { return EngineHost.RunPath("streaming"); } }
        public static string dataPath { get { return EngineHost.RunPath("data"); } }

        public static int loadedLevel { get { return -1; } }
        public static string loadedLevelName { get { return s_LoadedLevelName; } }

        public static void LoadLevel(string name) { EngineHost.RequestLevel(name, false, null); }
        public static void LoadLevelAdditive(string name) { EngineHost.RequestLevel(name, true, null); }
        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            AsyncOperation op = new AsyncOperation();
            EngineHost.RequestLevel(levelName, false, op);
            return op;
        }
        public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
        {
            AsyncOperation op = new AsyncOperation();
            EngineHost.RequestLevel(levelName, true, op);
            return op;
        }

        // There is no browser: the address is kept for the host to show.
        public static void OpenURL(string url) { s_OpenedURL = url; Debug.Log("OpenURL: " + url); }

        public static void Quit() { s_QuitRequested = true; }
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum ScreenOrientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeLeft,
        LandscapeRight,
        AutoRotation,
        Landscape = 3
    }

    public sealed class Screen
    {
        public static int width { get; set; } = 1136;
        public static int height { get; set; } = 640;
        public static float dpi { get { return 96f; } }
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }
}
