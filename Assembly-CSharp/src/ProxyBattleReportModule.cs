/*
 * Opens one of two result screens when a battle ends and hands it the report, result and video.
 * The static _needRecovery flag links two calls: prepareSkipScene runs before leaving a result for
 * another screen, and recoveryView runs when that screen closes. recoveryView restores the world
 * layer, the world triggers and the base UI once, then clears the flag.
 */
using UnityEngine;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// 战斗结算（Boss战、PvP）界面代理
/// </summary>
public class ProxyBattleReportModule
{
    private const string NAME_BOSS = "Prefabs/Module/BattleReport/BossBattleReport";
    private const string NAME_PVP = "Prefabs/Module/BattleReport/PvPGameReport";

    // 离开结算后要打开的界面遮住了世界，关闭它时要恢复世界界面
    private static bool _needRecovery = false;

    /// <summary>
    /// 战斗结束时打开Boss战结算
    /// </summary>
    public static void OpenBoss(GameReport report, BattleCommand.Command result, GameVideo gameVideo)
    {
        // The prefab at NAME_BOSS must carry BossBattleReportController, because its setData is
        // called straight on the GetComponent result.
        GameObject module = ModuleManager.Instance.OpenModule(NAME_BOSS, LayerManager.Layer_ThreeModule);
        module.GetComponent<BossBattleReportController>().setData(report, result, gameVideo);
    }

    /// <summary>
    /// 战斗结束时打开PvP结算
    /// </summary>
    public static void OpenPvP(GameReport report, BattleCommand.Command result, GameVideo gameVideo)
    {
        GameObject module = ModuleManager.Instance.OpenModule(NAME_PVP, LayerManager.Layer_ThreeModule);
        module.GetComponent<PvPGameReportController>().setData(report, result, gameVideo);
    }

    public static void CloseBoss()
    {
        ModuleManager.Instance.CloseModule(NAME_BOSS);
    }

    public static void ClosePvP()
    {
        ModuleManager.Instance.CloseModule(NAME_PVP);
    }

    /// <summary>
    /// 从结算直接跳到别的界面前调用；needRecovery 为 true 时由 recoveryView 恢复世界界面
    /// </summary>
    public static void prepareSkipScene(bool needRecovery)
    {
        _needRecovery = needRecovery;
    }

    /// <summary>
    /// 跳转的界面关闭时恢复世界界面
    /// </summary>
    public static void recoveryView()
    {
        if (!_needRecovery)
        {
            return;
        }
        // Cleared first, so further recoveryView calls do nothing until prepareSkipScene sets the
        // flag again.
        _needRecovery = false;
        UIManager.Instance.ShowOrHideWorldLayer(true);
        UIManager.Instance.StartWorldTrigger();
        UIManager.Instance.ShowBaseUI();
    }
}
