/*
 * Opens and closes one module by its prefab path; the same NAME keys both calls, so changing it
 * affects both.
 */
using UnityEngine;

/// <summary>
/// 兑换码界面代理（NPC功能打开）
/// </summary>
public class ProxyAuthcodeModule
{
    private const string NAME = "Prefabs/Module/Authcode/AuthcodePrefab";

    public static void Open()
    {
        ModuleManager.Instance.OpenModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
    }
}
