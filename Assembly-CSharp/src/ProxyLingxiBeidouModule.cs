/*
 * Opens the module at the default depth only when FunctionPermissionConst.lingXiBeiDou(true)
 * allows it; otherwise nothing opens.
 */
using UnityEngine;

/// <summary>
/// 灵犀北斗模块代理
/// </summary>
public class ProxyLingxiBeidouModule
{
    private const string NAME = "Prefabs/Module/LingxiBeidou/LingxiBeidouContainer";

    public static void Open()
    {
        if (FunctionPermissionConst.lingXiBeiDou(true))
        {
            ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        }
    }
}
