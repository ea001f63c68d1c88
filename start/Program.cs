// The start: does the part of the Unity host that runs the game here, and no more. It starts the game-server
// stand-in (stubs/GameServer) on 127.0.0.1 at the port of the setting XY_PORT (unset or 0: a free port) and
// points the client's server list (ConfigFiles/ServerList of the data folder, copied for the run) at it, builds
// the first scene's objects, builds each level's root objects when the game loads that level, runs frames and
// reads a session, one command a line, from the file given or from standard input:
//   frames N                       run N frames
//   click <object path>            a tap on the active UI object (e.g. LoginManager/serverPanel/startBtn)
//   type <object path> <text>      typing into it ("\n" in the text submits)
//   tap <object path>              a tap on the world object where the world camera shows it (two frames)
//   send <DataClass> [field=value ...]            the server stand-in sends the message
//   reply <action> <DataClass> [field=value ...]  the server stand-in answers that action with it from now on
//   close                          the server stand-in drops its connections
//   page <address path> <text>     the web server stand-in serves the text at that path of the setting httpPath
//   show                           the active objects, each with its widget's text, sprite or value
//   quit
// A part "Name#n" of an object path is the n-th (from 0) active child of that name; "%20" stands for a space.
// Scenes are not shipped: a level's scene is the views lines "Scenes/<level>/<root object>" of the views file,
// the objects that the scripts look up (GameObject.Find) or that hold the scene's scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;

public static class Starter
{
    private static GameServer _server;

    public static void Main(string[] args)
    {
        TextReader session = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
        start();
        string line;
        while ((line = session.ReadLine()) != null && run(line))
        {
        }
        _server.Stop();
    }

    private static void start()
    {
        string port = Environment.GetEnvironmentVariable("XY_PORT");
        _server = new GameServer(string.IsNullOrEmpty(port) ? 0 : int.Parse(port));
        _server.OnRequest = delegate(cn.gecko.broadcast.GeneralRequest request) { Console.WriteLine("request " + request.action); };
        _server.Start();
        string data = Path.Combine(EngineHost.RunFolder, "data");
        copy(EngineHost.DataFolder, data);
        string list = Path.Combine(data, "ConfigFiles", "ServerList.json");
        string servers = Regex.Replace(File.ReadAllText(list), "\"host\"\\s*:\\s*\"[^\"]*\"", "\"host\": \"127.0.0.1\"");
        File.WriteAllText(list, Regex.Replace(servers, "\"port\"\\s*:\\s*\\d+", "\"port\": " + _server.Port));
        // The platform's web server stands in as the folder <run>/web, read through file:// addresses.
        string setting = Path.Combine(data, "ConfigFiles", "GameSetting.json");
        string web = new Uri(Path.Combine(EngineHost.RunFolder, "web")).AbsoluteUri;
        File.WriteAllText(setting, Regex.Replace(File.ReadAllText(setting), "\"httpPath\"\\s*:\\s*\"[^\"]*\"", "\"httpPath\": \"" + web + "\""));
        EngineHost.DataFolder = data;
        EngineHost.LevelLoader = loadScene;
        loadScene("OriginScene");
    }

    /// <summary>
    /// Runs one session command; false after quit or when the game quit.
    /// </summary>
    private static bool run(string line)
    {
        string[] words = line.Trim().Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return true;
        }
        Console.WriteLine("> " + line.Trim());
        switch (words[0])
        {
        case "frames":
            for (int i = 0; i < int.Parse(words[1]) && !EngineHost.QuitRequested; i++)
            {
                settle();
                EngineHost.Frame();
            }
            break;
        case "click":
        case "type":
        case "tap":
            GameObject go = find(words[1]);
            if (go == null)
            {
                Console.WriteLine("no active object " + words[1]);
            }
            else if (words[0] == "click")
            {
                UICamera.Click(go);
            }
            else if (words[0] == "type")
            {
                UICamera.Type(go, words.Length > 2 ? words[2].Replace("\\n", "\n") : "");
            }
            else
            {
                Collider collider = go.GetComponentInChildren<Collider>();
                Input.mousePosition = LayerManager.Instance.getWorldCamera().WorldToScreenPoint(collider != null ? collider.bounds.center : go.transform.position);
                EngineHost.PressKey(KeyCode.Mouse0);
                EngineHost.Frame();
                EngineHost.ReleaseKey(KeyCode.Mouse0);
                EngineHost.Frame();
            }
            break;
        case "page":
            string page = Path.Combine(EngineHost.RunFolder, "web", words[1]);
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            File.WriteAllText(page, words.Length > 2 ? words[2] : "");
            break;
        case "send":
        case "reply":
        case "close":
            int queued = received();
            try
            {
                _server.Run(line);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("error: " + e.Message);
                break;
            }
            Stopwatch wait = Stopwatch.StartNew();
            while (words[0] == "send" && XSocket.IsOnLink && received() == queued && wait.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(1);
            }
            break;
        case "show":
            foreach (GameObject root in UnityEngine.Object.FindObjectsOfType<GameObject>())
            {
                if (root.transform.parent == null)
                {
                    show(root.transform, root.name);
                }
            }
            break;
        case "quit":
            return false;
        default:
            Console.WriteLine("unknown command " + words[0]);
            break;
        }
        return !EngineHost.QuitRequested;
    }

    private static GameObject find(string path)
    {
        Transform found = null;
        foreach (string part in path.Split('/'))
        {
            string[] name = part.Replace("%20", " ").Split('#');
            int skip = name.Length > 1 ? int.Parse(name[1]) : 0;
            Transform next = null;
            foreach (Transform t in found == null ? (IEnumerable)UnityEngine.Object.FindObjectsOfType<Transform>() : found)
            {
                if ((found != null || t.parent == null) && t.gameObject.activeSelf && t.name == name[0] && skip-- == 0)
                {
                    next = t;
                    break;
                }
            }
            if (next == null)
            {
                return null;
            }
            found = next;
        }
        return found.gameObject;
    }

    private static void loadScene(string level)
    {
        HashSet<string> built = new HashSet<string>();
        foreach (string line in File.ReadAllLines(EngineHost.ViewsFile))
        {
            string path = line.Split(new char[] { ' ', '\t' })[0];
            if (path.StartsWith("Scenes/" + level + "/") && built.Add(path))
            {
                EngineHost.Create(path);
            }
        }
    }

    // The client's network thread queues each frame from the server for the next Update (XSocketMsgSyn). Before a
    // frame, a request still awaiting its reply waits (at most 10 s) until something came in, so a session runs
    // the same each time. received() is the length of that queue, -1 without a connection object.
    private static void settle()
    {
        Stopwatch wait = Stopwatch.StartNew();
        while (XSocket.IsOnLink && ActionCallbackManager.getNextActionCallbackSerial() != -1 && received() == 0
            && wait.ElapsedMilliseconds < 10000)
        {
            Thread.Sleep(1);
        }
    }

    private static int received()
    {
        XSocketMsgSyn syn = UnityEngine.Object.FindObjectOfType<XSocketMsgSyn>();
        if (syn == null)
        {
            return -1;
        }
        ICollection queue = (ICollection)typeof(XSocketMsgSyn).GetField("objectQueue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(syn);
        lock (queue)
        {
            return queue.Count;
        }
    }

    private static void show(Transform t, string path)
    {
        string line = path;
        foreach (Component c in t.GetComponents<Component>())
        {
            if (c is UILabel)
            {
                line += " label=\"" + ((UILabel)c).text.Replace("\n", "\\n") + "\"";
            }
            else if (c is UISprite)
            {
                line += " sprite=" + ((UISprite)c).spriteName;
            }
            else if (c is UISlider)
            {
                line += " slider=" + ((UISlider)c).sliderValue;
            }
            else if (c is UICheckbox)
            {
                line += " checkbox=" + ((UICheckbox)c).isChecked;
            }
            else if (c is UIInput)
            {
                line += " input=\"" + ((UIInput)c).text + "\"";
            }
        }
        Console.WriteLine(line);
        foreach (Transform child in t)
        {
            if (child.gameObject.activeSelf)
            {
                show(child, path + "/" + child.name);
            }
        }
    }

    private static void copy(string from, string to)
    {
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target, true);
        }
    }
}
