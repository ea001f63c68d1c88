/*
 * Opens and closes the guild windows: guild creation, ranking, holy tree and three guild battle
 * panels, each a separate prefab at depth -10. Creation is gated by player grade, and the tree
 * window waits for the server's GuildHolyTreeDto. The battle panels receive their state dto, or a
 * Show call, right after spawning. Every Close method closes only its own prefab path.
 */
using cn.gecko.player.msg;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.guild.dto;
using UnityEngine;
using com.obrevel.xy.modules.scene.dto;

public class ProxyGuildModule
{
    private const string NAME = "Prefabs/Module/GuildModulePrefab/GuildCreateModulePrefab";
    private const string NAME2 = "Prefabs/Module/GuildModulePrefab/GuildRankModulePrefab";
    private const string NAME3 = "Prefabs/Module/GuildModulePrefab/GuildTreeModulePrefab";
    private const string NAME4 = "Prefabs/Module/GuildModulePrefab/GuildBattleResourceCollectOptPanel";
    private const string NAME5 = "Prefabs/Module/GuildModulePrefab/GuildBattleGateOptPanel";
    private const string NAME6 = "Prefabs/Module/GuildModulePrefab/GuildBattleRankPanel";

    /// <summary>
    /// 打开窗口.
    /// </summary>
    public static void Open()
    {
        // The threshold comes from AppUtils.getBaseFactor(1025, 35f) and is evaluated again for
        // the tip text, so both use the same level; the grade must be at least that value.
        if (PlayerModel.Instance.GetPlayer().grade >= AppUtils.getBaseFactor(1025, 35f))
        {
            GameObject module = ModuleManager.Instance.OpenFunModule(NAME, -10);
            GuildCreateController controller = module.GetComponentInChildren<GuildCreateController>();
            controller.Open();
        }
        else
        {
            // AppUtils.toText fills the {} placeholder with the threshold as a string.
            TipManager.AddRedTip(AppUtils.toText(I18nMessagesManager.gettext("{}级才可以创建帮会"), new object[] {AppUtils.getBaseFactor(1025, 35f)
                                                                                                  .ToString() }));
        }
    }

    /// <summary>
    /// 关闭窗口.
    /// </summary>
    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }

    public static void OpenRank()
    {
        // Only spawns the rank prefab; no controller is set up here.
        GameObject module = ModuleManager.Instance.OpenFunModule(NAME2, -10);
    }

    public static void CloseRank()
    {
        ModuleManager.Instance.CloseFunModule(NAME2);
    }

    public static void OpenTree()
    {
        // The window opens only in the success callback, with the returned dto. The failure
        // handler is passed as null, so a failed request opens nothing here.
        ServiceRequestAction.requestServer(com.obrevel.xy.services.GuildService.holyTreeDto(),
                                           I18nMessagesManager.gettext("圣树信息"),
                                           (e) =>
        {
            GameObject module = ModuleManager.Instance.OpenFunModule(NAME3, -10);
            GuildTreeController controller = module.GetComponentInChildren<GuildTreeController>();
            controller.Open(e as GuildHolyTreeDto);
        }, null);
    }

    public static void CloseTree()
    {
        ModuleManager.Instance.CloseFunModule(NAME3);
    }

    // 打开帮派战 资源 操作界面
    public static void OpenGuildBattleResourceCollectOpt(ResourceNpcStateDto stateDto)
    {
        // The controller gets the resource NPC state right after the panel is spawned.
        GameObject module = ModuleManager.Instance.OpenFunModule(NAME4, -10);
        GuildBattleResourceCollectOptController controller = module.GetComponentInChildren<GuildBattleResourceCollectOptController>();
        controller.SetData(stateDto);
    }

    // 关闭帮派战 资源 操作界面 
    public static void CloseGuildBattleResourceCollectOpt()
    {
        ModuleManager.Instance.CloseFunModule(NAME4);
    }

    // 打开帮派战 关隘 操作界面
    public static void OpenGuildBattleGateOpt(GateNpcStateDto stateDto)
    {
        // Same pattern as the resource panel, here with the gate NPC state.
        GameObject module = ModuleManager.Instance.OpenFunModule(NAME5, -10);
        GuildBattleGateOptController controller = module.GetComponentInChildren<GuildBattleGateOptController>();
        controller.SetData(stateDto);
    }

    // 关闭帮派战 关隘 操作界面
    public static void CloseGuildBattleGateOpt()
    {
        ModuleManager.Instance.CloseFunModule(NAME5);
    }

    // 打开帮派战 排行榜
    public static void OpenGuildBattleRank()
    {
        // The rank panel is filled by its controller's Show, with no data passed in.
        GameObject module = ModuleManager.Instance.OpenFunModule(NAME6, -10);
        GuildBattleRankController controller = module.GetComponentInChildren<GuildBattleRankController>();
        controller.Show();
    }

    // 关闭帮派战 排行榜
    public static void CloseGuildBattleRank()
    {
        ModuleManager.Instance.CloseFunModule(NAME6);
    }
}
