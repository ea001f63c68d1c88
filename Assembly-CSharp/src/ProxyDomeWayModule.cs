/// <summary>  
/// 界面管理器  
/// </summary>  
using UnityEngine;
/// <summary>
/// Static entry points for the task list window; no state is kept between calls.
/// </summary>
public class ProxyDomeWayModule
{
    /// <summary>  
    /// 窗口预设路径.  
    /// </summary>  
    private const string NAME = "Prefabs/Module/DomeWayTaskPrefab/DomeWayTaskListPrefab";

    /// <summary>
    /// 打开窗口.
    /// </summary>
    public static void Open()
    {
        // On success the DomeWayTaskController on the spawned root loads its data; a null result
        // is logged with the prefab path instead.
        GameObject module = ModuleManager.Instance.OpenFunModule(NAME, -10);
        if (module != null)
        {
            DomeWayTaskController controller = module.GetComponent<DomeWayTaskController>();
            controller.InitData();
        }
        else
        {
            GameDebuger.Log("spawn module failed: " + NAME, true);
        }
    }

    /// <summary>
    /// 关闭窗口.
    /// </summary>
    public static void Close()
    {        
        // Closes the same prefab path that Open spawned.
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
