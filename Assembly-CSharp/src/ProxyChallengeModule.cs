/*
 * Opens the challenge module and hides the base UI. OnCloseThis hides the module, and OnShowThis
 * reactivates the object the module manager already holds instead of opening it again.
 */
using UnityEngine;

/// <summary>
/// 乾坤斗阵（挑战）模块代理
/// </summary>
public class ProxyChallengeModule
{
    private const string NAME = "Prefabs/Module/Challenge/ChallengePrefab";

    /// <summary>
    /// 打开挑战界面，界面在 Start 时进入挑战大厅
    /// </summary>
    public static void Open()
    {
        ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        UIManager.Instance.HideBaseUI();
    }

    public static void CloseView()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }

    /// <summary>
    /// 排行榜打开时暂时隐藏挑战界面
    /// </summary>
    public static void OnCloseThis()
    {
        ModuleManager.Instance.HideFunModule(NAME);
    }

    /// <summary>
    /// 排行榜关闭后重新显示挑战界面
    /// </summary>
    public static void OnShowThis()
    {
        GameObject module = ModuleManager.Instance.GetModule(NAME);
        // Skips reactivation when GetModule returns nothing.
        if (module != null)
        {
            module.SetActive(true);
        }
    }
}
