/*
 * Opens the mall navigator panel behind a permission check and closes it by one of two paths.
 * Opening hides the base UI and world layer and stops world triggers, and both close paths restore
 * them.
 */
using UnityEngine;

public class ProxySingleMallNavigatorContent
{
    private const string NAME = "Prefabs/Module/MainView/TabView/TabMallContent/SingleMallNavigatorPanel";

    public static void Open()
    {
        // Without mall permission nothing happens, not even a tip.
        if (FunctionPermissionConst.mall())
        {
            // Cached mall data is cleared before the panel initialises.
            ShopModel.Instance.ClearMallData();
            UIManager.Instance.HideBaseUI();
            UIManager.Instance.ShowOrHideWorldLayer(false);
            UIManager.Instance.StopWorldTrigger();

            var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
            g.GetComponent<SingleMallNavigatorContent>().InitMainView();
        }


    }

    /// <summary>
    /// 关闭功能模块（会有功能开启处理）
    /// </summary>
    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
        UIManager.Instance.ShowOrHideWorldLayer(true);
        UIManager.Instance.StartWorldTrigger();
        UIManager.Instance.ShowBaseUI();
    }


    /// <summary>
    /// 关闭模块（走正常模块关闭流程）
    /// </summary>
    public static void CloseModule()
    {
        // Uses CloseModule instead of CloseFunModule, then restores the same UI state as Close.
        ModuleManager.Instance.CloseModule(NAME);
        UIManager.Instance.ShowOrHideWorldLayer(true);
        UIManager.Instance.StartWorldTrigger();
        UIManager.Instance.ShowBaseUI();
    }

}
