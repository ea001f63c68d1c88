/*
 * Keeps one UI GameObject per prefab name, spawning it through ResourcePoolManager under
 * GetModuleParent on first open and reusing it after that. Depth is written into the local z
 * position each time a module opens. Names opened through OpenFunModule are also tracked so
 * IsAndModuleOpen can tell whether any of them is active. GetModule drops entries whose object was
 * destroyed elsewhere, and the close methods destroy the object and fire OnCloseModule.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 模块管理器：按预设路径打开、隐藏、关闭界面模块，每个路径只有一个实例。
/// 模块放在UI层摄像机下，depth 是它的 z 值（越负越靠前，见 LayerManager 的层次常量）。
/// 功能模块（OpenFunModule）另外记录，IsAndModuleOpen 据此判断是否有功能界面开着。
/// </summary>
public class ModuleManager
{
    private static readonly ModuleManager instance = new ModuleManager();

    public static ModuleManager Instance
    {
        get { return instance; }
    }

    public delegate void OnCloseModuleDelegete();
    /// <summary>
    /// 关闭任一模块后通知
    /// </summary>
    public OnCloseModuleDelegete OnCloseModule;

    private Dictionary<string, GameObject> _modules = new Dictionary<string, GameObject>();
    /// <summary>
    /// Names are a subset of the _modules keys and are removed on close or when the object is found
    /// destroyed.
    /// </summary>
    private List<string> _funModules = new List<string>();

    private ModuleManager()
    {
    }

    /// <summary>
    /// 打开模块：已存在则移到 depth 并显示，否则加载预设创建
    /// </summary>
    public GameObject OpenModule(string name, int depth)
    {
        // This also drops a stale entry, so a destroyed module is spawned again.
        GameObject module = GetModule(name);
        if (module == null)
        {
            GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(name);
            if (prefab == null)
            {
                Debug.LogError("ModuleManager can not find module : " + name);
                return null;
            }
            module = NGUITools.AddChild(GetModuleParent(), prefab);
            _modules[name] = module;
        }
        // Reopening an existing module moves it to the new depth. For example, depth -500 sets z
        // to -500.
        Vector3 position = module.transform.localPosition;
        position.z = depth;
        module.transform.localPosition = position;
        module.SetActive(true);
        return module;
    }

    /// <summary>
    /// 打开功能模块（背包、商店等全屏功能界面）
    /// </summary>
    public GameObject OpenFunModule(string name, int depth)
    {
        GameObject module = OpenModule(name, depth);
        // Reopening the same function module does not add its name twice.
        if (module != null && !_funModules.Contains(name))
        {
            _funModules.Add(name);
        }
        return module;
    }

    /// <summary>
    /// 已打开（可能被隐藏）的模块，没有则为 null
    /// </summary>
    public GameObject GetModule(string name)
    {
        GameObject module;
        if (_modules.TryGetValue(name, out module))
        {
            // Unity's equality treats a destroyed object as null, so a destroyed module fails
            // here.
            if (module != null)
            {
                return module;
            }
            // 模块对象已在别处销毁
            _modules.Remove(name);
            _funModules.Remove(name);
        }
        return null;
    }

    public void HideModule(string name)
    {
        GameObject module = GetModule(name);
        if (module != null)
        {
            module.SetActive(false);
        }
    }

    public void HideFunModule(string name)
    {
        // The name stays in _funModules, and IsAndModuleOpen then skips it through activeSelf.
        HideModule(name);
    }

    public void CloseModule(string name)
    {
        GameObject module = GetModule(name);
        // Entries are removed even without an object, but OnCloseModule fires only when something
        // was destroyed.
        _modules.Remove(name);
        _funModules.Remove(name);
        if (module != null)
        {
            NGUITools.Destroy(module);
            if (OnCloseModule != null)
            {
                OnCloseModule();
            }
        }
    }

    /// <summary>
    /// 关闭功能模块，返回被关闭的模块对象（本帧结束时销毁），没有打开时为 null
    /// </summary>
    public GameObject CloseFunModule(string name)
    {
        // Fetched first because CloseModule removes the entry.
        GameObject module = GetModule(name);
        CloseModule(name);
        return module;
    }

    public void CloseAllModule()
    {
        // Keys are copied because CloseModule edits the dictionary, and editing it while
        // enumerating it would throw.
        foreach (string name in new List<string>(_modules.Keys))
        {
            CloseModule(name);
        }
    }

    /// <summary>
    /// 是否有显示中的功能模块
    /// </summary>
    public bool IsAndModuleOpen()
    {
        // Copied because GetModule may remove names from _funModules during the loop.
        foreach (string name in new List<string>(_funModules))
        {
            GameObject module = GetModule(name);
            if (module != null && module.activeSelf)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 模块和窗口的父节点：UI层摄像机；UI层未建立时（启动场景）用当前的UI摄像机
    /// </summary>
    internal GameObject GetModuleParent()
    {
        GameObject uiLayer = LayerManager.Instance.getUILayer();
        if (uiLayer != null)
        {
            return uiLayer;
        }
        Camera uiCamera = UICamera.mainCamera;
        return uiCamera != null ? uiCamera.gameObject : null;
    }
}
