using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// A script that writes each engine callback it receives into a shared log.
public class EngineProbe : MonoBehaviour
{
    public static List<string> log = new List<string>();
    public string tagName = "p";

    void Awake() { log.Add(tagName + ".Awake"); }
    void OnEnable() { log.Add(tagName + ".OnEnable"); }
    void Start() { log.Add(tagName + ".Start"); }
    void Update() { log.Add(tagName + ".Update"); }
    void LateUpdate() { log.Add(tagName + ".LateUpdate"); }
    void OnDisable() { log.Add(tagName + ".OnDisable"); }
    void OnDestroy() { log.Add(tagName + ".OnDestroy"); }
    void Ping() { log.Add(tagName + ".Ping@" + Time.frameCount); }
    void Hear(string word) { log.Add(tagName + ".Hear " + word); }

    public IEnumerator Steps()
    {
        log.Add("c.begin@" + Time.frameCount);
        yield return null;
        log.Add("c.null@" + Time.frameCount);
        yield return new WaitForSeconds(0.25f);
        log.Add("c.seconds@" + Time.frameCount);
        yield return StartCoroutine(Inner());
        log.Add("c.afterInner@" + Time.frameCount);
        yield return new WaitForEndOfFrame();
        log.Add("c.endOfFrame@" + Time.frameCount);
    }

    IEnumerator Inner()
    {
        log.Add("c.inner@" + Time.frameCount);
        yield return null;
        yield return null;
    }
}

// The parts of a small prefab: a root script that refers to a child's script, to a list of children, to an object
// outside the tree, and keeps one private value that Unity does not copy.
public class EngineHolder : MonoBehaviour
{
    public EngineProbe part;
    public List<Transform> slots = new List<Transform>();
    public GameObject outside;
    [SerializeField] int count;
    int runtimeOnly;

    public int Count { get { return count; } set { count = value; } }
    public int RuntimeOnly { get { return runtimeOnly; } set { runtimeOnly = value; } }
}

public class EngineTests : IDisposable
{
    public EngineTests()
    {
        EngineHost.Reset();
        EngineHost.ThrowExceptions = true;
        EngineProbe.log.Clear();
    }

    public void Dispose()
    {
        EngineHost.FrameTime = 1f / 30f;
        EngineHost.Reset();
    }

    static List<string> Log { get { return EngineProbe.log; } }

    [Fact]
    public void LifeCycleRunsInUnityOrder_AndFollowsActiveStateAndDestroy()
    {
        GameObject go = new GameObject("A");
        go.AddComponent<EngineProbe>();
        Assert.Equal(new[] { "p.Awake", "p.OnEnable" }, Log);

        EngineHost.Frame();
        Assert.Equal(new[] { "p.Awake", "p.OnEnable", "p.Start", "p.Update", "p.LateUpdate" }, Log);

        Log.Clear();
        go.SetActive(false);
        EngineHost.Frame();
        go.SetActive(true);
        Assert.Equal(new[] { "p.OnDisable", "p.OnEnable" }, Log);

        // A child under an inactive parent wakes only when the parent is activated.
        GameObject parent = new GameObject("Parent");
        parent.SetActive(false);
        GameObject child = new GameObject("Child");
        child.transform.parent = parent.transform;
        Log.Clear();
        child.AddComponent<EngineProbe>().tagName = "c";
        Assert.Empty(Log);
        Assert.False(child.activeInHierarchy);
        parent.SetActive(true);
        Assert.Equal(new[] { "c.Awake", "c.OnEnable" }, Log);

        // Destroy waits for the end of the frame; the object then compares equal to null.
        Log.Clear();
        go.GetComponent<EngineProbe>().enabled = false;
        UnityEngine.Object.Destroy(go);
        Assert.True(go != null);
        EngineHost.Frame();
        Assert.True(go == null);
        Assert.Equal(new[] { "p.OnDisable", "p.OnDestroy" }, Log.FindAll(s => s.StartsWith("p.") && !s.Contains("Update") && !s.Contains("Start")));
        Assert.Null(GameObject.Find("A"));
        Assert.Same(child, GameObject.Find("Parent/Child"));
    }

    [Fact]
    public void CoroutinesAndInvokesResumeOnTheirFrames_AndStopWithTheirObject()
    {
        EngineHost.FrameTime = 0.1f;
        GameObject go = new GameObject("Timer");
        EngineProbe probe = go.AddComponent<EngineProbe>();
        probe.Invoke("Ping", 0.25f);
        probe.InvokeRepeating("Ping", 0.45f, 0.3f);
        probe.StartCoroutine(probe.Steps());
        Assert.Contains("c.begin@0", Log);

        EngineHost.Frames(9);
        List<string> timeline = Log.FindAll(s => s.StartsWith("c.") || s.Contains("Ping"));
        // null: next frame; 0.25 s from frame 1 (t=0.1): frame 4 (t=0.4); inner: two frames; end of frame: same frame.
        // Invoke at t=0.25: frame 3; the repeating one at t=0.45 and every 0.3 s: frames 5 and 8.
        Assert.Equal(new[] { "c.begin@0", "c.null@1", "p.Ping@3", "c.seconds@4", "c.inner@4", "p.Ping@5", "c.afterInner@6", "c.endOfFrame@6", "p.Ping@8" }, timeline);
        Assert.True(probe.IsInvoking("Ping"));

        // Deactivating the object ends its coroutines; a cancelled invoke does not come.
        probe.StartCoroutine(probe.Steps());
        go.SetActive(false);
        probe.CancelInvoke("Ping");
        Log.Clear();
        EngineHost.Frames(20);
        Assert.Empty(Log.FindAll(s => s.StartsWith("c.") || s.StartsWith("p.Ping")));
    }

    [Fact]
    public void SendMessageReachesPrivateMethods_AndBroadcastSkipsInactiveChildren()
    {
        GameObject root = new GameObject("Root");
        root.AddComponent<EngineProbe>().tagName = "r";
        GameObject on = new GameObject("On");
        on.transform.parent = root.transform;
        on.AddComponent<EngineProbe>().tagName = "on";
        GameObject off = new GameObject("Off");
        off.transform.parent = root.transform;
        off.AddComponent<EngineProbe>().tagName = "off";
        off.SetActive(false);
        Log.Clear();

        root.SendMessage("Hear", "one");
        root.BroadcastMessage("Hear", "two");
        on.SendMessage("Missing", SendMessageOptions.DontRequireReceiver);
        Assert.Equal(new[] { "r.Hear one", "r.Hear two", "on.Hear two" }, Log);
    }

    [Fact]
    public void InstantiateCopiesTheTree_PointingInnerReferencesAtTheCopies()
    {
        GameObject outside = new GameObject("Outside");
        GameObject root = new GameObject("Item");
        EngineHolder holder = root.AddComponent<EngineHolder>();
        GameObject partObject = new GameObject("Part");
        partObject.transform.parent = root.transform;
        partObject.transform.localPosition = new Vector3(1f, 2f, 3f);
        holder.part = partObject.AddComponent<EngineProbe>();
        holder.part.tagName = "part";
        holder.slots.Add(partObject.transform);
        holder.outside = outside;
        holder.Count = 7;
        holder.RuntimeOnly = 9;
        Log.Clear();

        GameObject copy = (GameObject)UnityEngine.Object.Instantiate(root);
        EngineHolder h = copy.GetComponent<EngineHolder>();
        Assert.Equal("Item(Clone)", copy.name);
        Assert.NotSame(holder.part, h.part);
        Assert.Same(copy.transform.Find("Part").GetComponent<EngineProbe>(), h.part);
        Assert.Same(h.part.transform, h.slots[0]);
        Assert.Equal("part", h.part.tagName);
        Assert.Equal(new Vector3(1f, 2f, 3f), h.part.transform.localPosition);
        Assert.Same(outside, h.outside);
        Assert.Equal(7, h.Count);
        Assert.Equal(0, h.RuntimeOnly);
        Assert.Equal(new[] { "part.Awake", "part.OnEnable" }, Log);
    }

    // The speech bubble that PopoTrigger loads; its script and label come from the game's and NGUI's assemblies, looked
    // up by name as the views file names them.
    [Fact]
    public void ResourcesLoadBuildsTheViewNamedInTheViewsFile()
    {
        EngineHost.ViewsFile = System.IO.Path.Combine(RepoRoot(), "002_part", "views.txt");

        GameObject prefab = Resources.Load("Prefabs/NpcUI/Popo") as GameObject;
        Assert.NotNull(prefab);
        Assert.Equal("Popo", prefab.name);
        Component view = prefab.GetComponent("PopoObject");
        Assert.NotNull(view);
        UILabel label = (UILabel)Field(view, "_paopaoLabel");
        Assert.Same(prefab.transform.Find("_paopaoLabel").GetComponent<UILabel>(), label);
        Assert.Same(prefab.transform.Find("_paopaoTailTrans"), Field(view, "_paopaoTailTrans"));
        Assert.Same(prefab, Resources.Load("Prefabs/NpcUI/Popo"));
        Assert.Null(Resources.Load("Prefabs/NpcUI/NoSuchView"));

        // The prefab stays dormant; its copy is a live object whose label the caller fills.
        GameObject popo = (GameObject)UnityEngine.Object.Instantiate(prefab);
        UILabel liveLabel = (UILabel)Field(popo.GetComponent("PopoObject"), "_paopaoLabel");
        liveLabel.text = "hello";
        Assert.Same(popo.transform.Find("_paopaoLabel").gameObject, liveLabel.gameObject);
        Assert.Equal("", label.text ?? "");
        Assert.Null(GameObject.Find("Popo"));
        Assert.Same(popo, GameObject.Find("Popo(Clone)"));
    }

    static object Field(object target, string name)
    {
        return target.GetType().GetField(name).GetValue(target);
    }

    static string RepoRoot([System.Runtime.CompilerServices.CallerFilePath] string file = "")
    {
        return System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), "..", ".."));
    }
}
