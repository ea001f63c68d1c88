/*
 * Opens and closes the panel as a function module; Close finds it only by the same NAME path that
 * Open used.
 */
using UnityEngine;

/// <summary>
/// 战斗准备（测试）界面代理
/// </summary>
public class ProxyBattleReady
{
    private const string NAME = "Prefabs/Module/BattleReady/BattleReadyPanel";

    public static void Open()
    {
        ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
