/*
 * Opens the window on the fourth module layer and closes it by the same prefab path.
 */
using UnityEngine;

/// <summary>
/// 问题反馈窗口代理
/// </summary>
public class ProxyBugReportWindow
{
    private const string NAME = "Prefabs/Module/BugReport/BugReportWindow";

    public static void Open()
    {
        ModuleManager.Instance.OpenModule(NAME, LayerManager.Layer_FourModule);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
    }
}
