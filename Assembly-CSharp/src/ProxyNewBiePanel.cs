/*
 * Opens and closes the panel by one prefab path as a function module.
 */
using UnityEngine;

/// <summary>
/// 新手礼包面板代理。面板的标签（新手福利、七日成就、聚宝盆）是否显示、各标签是否有可领取的奖励，
/// 由主界面（PlayerInfoPaneController）根据活动数据设置。
/// </summary>
public class ProxyNewBiePanel
{
    private const string NAME = "Prefabs/Module/NewBiePanel/NewBiePanel";

    /// <summary>
    /// These static flags are false until set and keep their values across openings, so they hold
    /// the current state rather than one opening's.
    /// </summary>
    public static bool newGuyTabToggle = false;
    public static bool sevenDayTabToggle = false;
    public static bool juBaoPotTabToggle = false;
    /// <summary>
    /// 可领取奖励标记：0 新手福利，1 七日成就，2 聚宝盆，3 洞天福地
    /// </summary>
    public static bool[] rewardFlags = new bool[4];

    public static void Open()
    {
        ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
