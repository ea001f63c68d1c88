/*
 * Opens and closes one function module at the default depth, with the NAME prefab path keying both
 * calls.
 */
using UnityEngine;

/// <summary>
/// 洞天福地模块代理
/// </summary>
public class ProxyDongtianFuDiModule
{
    private const string NAME = "Prefabs/Module/DongTianFuDi/DongTianFuDiPrefab";

    public static void Open()
    {
        ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
