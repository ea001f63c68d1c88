/*
 * Opens and closes the VIP window as a function module, and callers may choose the depth.
 */
using UnityEngine;
using cn.gecko.broadcast;

public class ProxyVipModule
{
    private const string NAME = "Prefabs/Module/VipModule/VipModulePrefab";

    public static void Open(int depth = FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH)
    {
        // Nothing is configured after opening.
        ModuleManager.Instance.OpenFunModule(NAME, depth);
    }

    /// <summary>
    /// 关闭功能模块（会有功能开启处理）
    /// </summary>
    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
