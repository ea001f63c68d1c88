// Stand-in for the Unity engine's player loop: the host (the start program or a test) creates objects with the
// ordinary UnityEngine API and calls Frame()/Frames(n); each frame advances Time by FrameTime and runs Start, FixedUpdate,
// Update, Invoke, coroutines, LateUpdate, end-of-frame coroutines, the pending Destroy calls and a requested level load.
// Script callbacks are found by name through reflection on each script's own (also private) methods, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        /// <summary>Seconds of game time that one frame lasts (before Time.timeScale).</summary>
        public static float FrameTime = 1f / 30f;

        /// <summary>When true, an exception thrown by a script callback leaves Frame() (tests); else it is logged and the frame goes on, as in Unity.</summary>
        public static bool ThrowExceptions;

        /// <summary>Called with the level name when Application.LoadLevel* loads a level: builds that level's objects (scenes are not shipped).</summary>
        public static Action<string> LevelLoader;

        static string s_RunFolder;
        static string s_ViewsFile;
        static string s_DataFolder;

        /// <summary>The views file that Resources.Load builds prefabs from: XY_VIEWS, else Assembly-CSharp/views.txt of the repo.</summary>
        public static string ViewsFile
        {
            get { return s_ViewsFile ?? (s_ViewsFile = Setting("XY_VIEWS", "Assembly-CSharp/views.txt")); }
            set { s_ViewsFile = value; Resources.ClearCache(); }
        }

        /// <summary>The folder Resources.Load reads TextAssets from: XY_DATA, else Assembly-CSharp/Resources of the repo.</summary>
        public static string DataFolder
        {
            get { return s_DataFolder ?? (s_DataFolder = Setting("XY_DATA", "Assembly-CSharp/Resources")); }
            set { s_DataFolder = value; Resources.ClearCache(); }
        }

        static string Setting(string variable, string repoPath)
        {
            string env = Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(env) ? FindInRepo(repoPath) : env;
        }

        /// <summary>True once a script called Application.Quit: the host ends the run.</summary>
        public static bool QuitRequested { get { return Application.s_QuitRequested; } }

        /// <summary>Presses a key (or mouse button, KeyCode.Mouse0..) for the next frame; it stays held until released.</summary>
        public static void PressKey(KeyCode key) { Input.Press(key); }
        public static void ReleaseKey(KeyCode key) { Input.Release(key); }

        /// <summary>Folder for the files of a run (persistentDataPath and the like): XY_RUN_DIR, else a fresh folder of this
        /// process under the system temp folder, so each run starts as a new install.</summary>
        public static string RunFolder
        {
            get
            {
                if (s_RunFolder == null)
                {
                    string env = Environment.GetEnvironmentVariable("XY_RUN_DIR");
                    s_RunFolder = string.IsNullOrEmpty(env) ? Path.Combine(Path.GetTempPath(), "xy-run-" + Environment.ProcessId) : env;
                }
                return s_RunFolder;
            }
            set { s_RunFolder = value; }
        }

        internal static string RunPath(string name)
        {
            string path = Path.Combine(RunFolder, name);
            Directory.CreateDirectory(path);
            return path;
        }

        // A repo-relative default: the nearest ancestor of the working folder, of this assembly or of this stand-in's
        // source folder (builds may put the assembly outside the repo) that holds the relative path.
        internal static string FindInRepo(string relative)
        {
            foreach (string start in new string[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory, SourceFolder() })
            {
                if (string.IsNullOrEmpty(start) || !Directory.Exists(start)) continue;
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(d.FullName, relative);
                    if (File.Exists(candidate) || Directory.Exists(candidate)) return candidate;
                }
            }
            return relative;
        }

        static string SourceFolder([System.Runtime.CompilerServices.CallerFilePath] string file = "")
        {
            return Path.GetDirectoryName(file);
        }

        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Scripts = new List<MonoBehaviour>();
        static readonly List<Invocation> s_Invokes = new List<Invocation>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static string s_PendingLevel;
        static AsyncOperation s_PendingLevelOperation;

        class Invocation
        {
            public MonoBehaviour target;
            public string methodName;
            public float due;
            public float repeatRate;
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++) Frame();
        }

        public static void Frame()
        {
            Time.BeginFrame(FrameTime);
            RunStarts();
            Broadcast("FixedUpdate");
            Broadcast("Update");
            Animation.TickAll(Time.deltaTime);
            NavMeshAgent.TickAll(Time.deltaTime);
            RunInvokes();
            RunCoroutines(false);
            Broadcast("LateUpdate");
            RunCoroutines(true);
            RunDestroys();
            RunLevelLoad();
            Input.EndFrame();
        }

        /// <summary>Builds the view of a views-file path straight into the scene (no "(Clone)" suffix), as a scene holds
        /// its objects: for the host's first objects and its LevelLoader. Null when the views file has no such path.</summary>
        public static GameObject Create(string path)
        {
            GameObject prefab = Resources.Load(path) as GameObject;
            if (prefab == null) return null;
            return (GameObject)Cloner.Instantiate(prefab, false, Vector3.zero, Quaternion.identity, true);
        }

        /// <summary>Destroys every object and clears time, pending calls and the caches of views (tests start from here).</summary>
        public static void Reset()
        {
            foreach (GameObject go in s_Objects.ToArray())
                if (!go.m_Destroyed && go.m_Transform.m_Parent == null) DestroyNow(go);
            s_Objects.Clear();
            s_Scripts.Clear();
            s_Invokes.Clear();
            s_Coroutines.Clear();
            s_PendingDestroy.Clear();
            s_PendingLevel = null;
            s_PendingLevelOperation = null;
            Application.s_QuitRequested = false;
            Time.Reset();
            Resources.ClearCache();
        }

        internal static List<GameObject> SceneObjects() { return s_Objects; }

        internal static void Register(GameObject go) { s_Objects.Add(go); }

        internal static void Attach(Behaviour b)
        {
            if (b.m_GameObject.m_IsAsset) return;
            if (b is MonoBehaviour) s_Scripts.Add((MonoBehaviour)b);
            Refresh(b);
        }

        // Brings a dormant tree (a fresh copy of a view or object) into the scene: registers it and runs Awake/OnEnable.
        internal static void Wake(GameObject root)
        {
            foreach (Transform t in root.m_Transform.GetComponentsInChildren<Transform>(true))
            {
                GameObject go = t.m_GameObject;
                go.m_IsAsset = false;
                s_Objects.Add(go);
                foreach (Component c in go.m_Components)
                    if (c is MonoBehaviour) s_Scripts.Add((MonoBehaviour)c);
            }
            RefreshTree(root);
        }

        internal static void RefreshTree(GameObject go)
        {
            if (go.m_IsAsset || go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
                if (c is Behaviour) Refresh((Behaviour)c);
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                RefreshTree(child.m_GameObject);
        }

        // Brings one behaviour's callbacks in line with its state: Awake once when its object is first active,
        // OnEnable/OnDisable when "enabled and active in hierarchy" changes; coroutines end when the object goes inactive.
        internal static void Refresh(Behaviour b)
        {
            GameObject go = b.m_GameObject;
            if (b.m_Destroyed || go == null || go.m_IsAsset) return;
            MonoBehaviour script = b as MonoBehaviour;
            bool active = go.activeInHierarchy;
            if (active && !b.m_Awoken)
            {
                b.m_Awoken = true;
                if (script != null)
                {
                    Call(script, "Awake");
                    if (b.m_Destroyed) return;
                    active = go.activeInHierarchy;
                }
            }
            bool live = active && b.m_Enabled;
            if (live && !b.m_Live)
            {
                b.m_Live = true;
                if (script != null) Call(script, "OnEnable");
            }
            else if (!live && b.m_Live)
            {
                b.m_Live = false;
                if (script != null) Call(script, "OnDisable");
            }
            if (!active && script != null) StopCoroutines(script, null);
        }

        static void RunStarts()
        {
            for (int pass = 0; pass < 10; pass++)
            {
                bool any = false;
                foreach (MonoBehaviour s in s_Scripts.ToArray())
                {
                    if (s.m_Started || !s.m_Live || s.m_Destroyed) continue;
                    s.m_Started = true;
                    any = true;
                    Call(s, "Start");
                }
                if (!any) return;
            }
        }

        static void Broadcast(string callback)
        {
            foreach (MonoBehaviour s in s_Scripts.ToArray())
                if (s.m_Live && s.m_Started && !s.m_Destroyed) Call(s, callback);
        }

        // Calls a script's parameterless callback if its class (or a base class) declares one; a coroutine it returns is started.
        internal static void Call(MonoBehaviour script, string methodName)
        {
            MethodInfo m = Messages.FindMethod(script.GetType(), methodName, 0);
            if (m != null) Run(script, m, null);
        }

        internal static object Run(MonoBehaviour script, MethodInfo m, object[] args)
        {
            object result;
            try
            {
                result = m.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                if (ThrowExceptions) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                Debug.LogException(e.InnerException);
                return null;
            }
            if (result is IEnumerator && m.Name != "GetEnumerator") StartCoroutine(script, (IEnumerator)result, m.Name);
            return result;
        }

        static void Report(Exception e)
        {
            if (ThrowExceptions) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
            Debug.LogException(e);
        }

        // --- Invoke ---

        internal static void AddInvoke(MonoBehaviour target, string methodName, float time, float repeatRate)
        {
            Invocation i = new Invocation();
            i.target = target;
            i.methodName = methodName;
            i.due = Time.time + time;
            i.repeatRate = repeatRate;
            s_Invokes.Add(i);
        }

        internal static void CancelInvokes(MonoBehaviour target, string methodName)
        {
            s_Invokes.RemoveAll(i => i.target == (object)target && (methodName == null || i.methodName == methodName));
        }

        internal static bool IsInvoking(MonoBehaviour target, string methodName)
        {
            return s_Invokes.Exists(i => i.target == (object)target && (methodName == null || i.methodName == methodName));
        }

        static void RunInvokes()
        {
            foreach (Invocation i in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(i) || Time.time < i.due) continue;
                if (i.target.m_Destroyed)
                {
                    s_Invokes.Remove(i);
                    continue;
                }
                if (i.repeatRate > 0f) i.due += i.repeatRate;
                else if (i.repeatRate == 0f) i.due = Time.time;
                else s_Invokes.Remove(i);
                MethodInfo m = Messages.FindMethod(i.target.GetType(), i.methodName, 0);
                if (m == null) Debug.LogError("Trying to Invoke method: " + i.target.GetType().Name + "." + i.methodName + " couldn't be called.");
                else Run(i.target, m, null);
            }
        }

        // --- Coroutines ---

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy && !owner.gameObject.m_IsAsset)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine();
            c.m_Owner = owner;
            c.m_MethodName = methodName;
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == (object)owner && (match == null || match(c))) c.m_Done = true;
        }

        // Runs the coroutine up to its next yield; a yielded IEnumerator runs nested until it ends.
        static void Step(Coroutine c)
        {
            while (!c.m_Done)
            {
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    c.m_Done = true;
                    Report(e);
                    return;
                }
                if (c.m_Done) return;
                if (!moved)
                {
                    c.m_Stack.Pop();
                    if (c.m_Stack.Count > 0) continue;
                    c.m_Done = true;
                    // A coroutine that waits for this one goes on at once, as in Unity.
                    foreach (Coroutine waiting in s_Coroutines.ToArray())
                        if (waiting.m_Wait == c && !waiting.m_Done) Step(waiting);
                    return;
                }
                object wait = top.Current;
                if (wait is IEnumerator)
                {
                    c.m_Stack.Push((IEnumerator)wait);
                    continue;
                }
                c.m_Wait = wait;
                c.m_WaitFrame = Time.frameCount;
                if (wait is WaitForSeconds) c.m_WaitUntil = Time.time + ((WaitForSeconds)wait).m_Seconds;
                return;
            }
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            object wait = c.m_Wait;
            if (wait is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || Time.frameCount <= c.m_WaitFrame) return false;
            if (wait is WaitForSeconds) return Time.time >= c.m_WaitUntil;
            if (wait is Coroutine) return ((Coroutine)wait).m_Done;
            if (wait is AsyncOperation) return ((AsyncOperation)wait).isDone;
            if (wait is WWW) return ((WWW)wait).isDone;
            return true;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Owner.m_Destroyed) c.m_Done = true;
                if (!c.m_Done && Ready(c, endOfFrame)) Step(c);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        // --- Destroy ---

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void RunDestroys()
        {
            List<KeyValuePair<Object, float>> due = s_PendingDestroy.FindAll(p => p.Value <= Time.time);
            s_PendingDestroy.RemoveAll(p => p.Value <= Time.time);
            foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject)
            {
                GameObject go = (GameObject)obj;
                if (go.m_BeingDestroyed) return;
                Teardown(go);
                Transform parent = go.m_Transform.m_Parent;
                if (parent != null) parent.m_Children.Remove(go.m_Transform);
                Forget(go);
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            }
            else if (obj is Component)
            {
                Component c = (Component)obj;
                if (c is Behaviour) EndBehaviour((Behaviour)c);
                c.m_GameObject.m_Components.Remove(c);
                ForgetComponent(c);
            }
            else
            {
                obj.m_Destroyed = true;
            }
        }

        static void Teardown(GameObject go)
        {
            go.m_BeingDestroyed = true;
            foreach (Component c in go.m_Components.ToArray())
                if (c is Behaviour) EndBehaviour((Behaviour)c);
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                Teardown(child.m_GameObject);
        }

        static void EndBehaviour(Behaviour b)
        {
            MonoBehaviour script = b as MonoBehaviour;
            if (b.m_Live)
            {
                b.m_Live = false;
                if (script != null) Call(script, "OnDisable");
            }
            if (b.m_Awoken && script != null)
            {
                b.m_Awoken = false;
                Call(script, "OnDestroy");
            }
        }

        static void Forget(GameObject go)
        {
            go.m_Destroyed = true;
            s_Objects.Remove(go);
            foreach (Component c in go.m_Components) ForgetComponent(c);
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) Forget(child.m_GameObject);
        }

        static void ForgetComponent(Component c)
        {
            c.m_Destroyed = true;
            MonoBehaviour script = c as MonoBehaviour;
            if (script == null) return;
            s_Scripts.Remove(script);
            CancelInvokes(script, null);
            StopCoroutines(script, null);
        }

        // --- Levels ---

        internal static void RequestLevel(string name, AsyncOperation operation)
        {
            s_PendingLevel = name;
            s_PendingLevelOperation = operation;
        }

        static void RunLevelLoad()
        {
            if (s_PendingLevel == null) return;
            AsyncOperation op = s_PendingLevelOperation;
            if (op != null && !op.allowSceneActivation)
            {
                op.m_Progress = 0.9f;
                return;
            }
            string name = s_PendingLevel;
            s_PendingLevel = null;
            s_PendingLevelOperation = null;
            foreach (GameObject go in s_Objects.ToArray())
                if (!go.m_Destroyed && go.m_Transform.m_Parent == null && !go.m_DontDestroyOnLoad) DestroyNow(go);
            if (LevelLoader != null) LevelLoader(name);
            foreach (MonoBehaviour s in s_Scripts.ToArray())
            {
                if (!s.m_Live || s.m_Destroyed) continue;
                MethodInfo m = Messages.FindMethod(s.GetType(), "OnLevelWasLoaded", 1);
                if (m != null) Run(s, m, new object[] { Application.loadedLevel });
            }
            if (op != null) op.Finish();
        }

        // --- Types by name (AddComponent(string), views) ---

        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

        internal static Type FindType(string name)
        {
            Type found;
            if (s_Types.TryGetValue(name, out found)) return found;
            found = SearchType(name);
            if (found == null)
            {
                LoadReferencedAssemblies();
                found = SearchType(name);
            }
            if (found != null) s_Types[name] = found;
            return found;
        }

        static Type SearchType(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                Type t = a.GetType(name, false);
                if (t != null) return t;
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type candidate in types)
                    if (candidate != null && candidate.Name == name && typeof(Object).IsAssignableFrom(candidate)) return candidate;
            }
            return null;
        }

        // The game's assembly is loaded lazily by .NET; a view may name its scripts before anything else touched them.
        static void LoadReferencedAssemblies()
        {
            HashSet<string> seen = new HashSet<string>();
            Queue<Assembly> queue = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            while (queue.Count > 0)
            {
                Assembly a = queue.Dequeue();
                if (a.IsDynamic) continue;
                foreach (AssemblyName reference in a.GetReferencedAssemblies())
                {
                    if (reference.Name.StartsWith("System") || reference.Name.StartsWith("Microsoft") || !seen.Add(reference.Name)) continue;
                    try
                    {
                        queue.Enqueue(Assembly.Load(reference));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
