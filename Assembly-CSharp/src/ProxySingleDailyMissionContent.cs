/*
 * Opens one shared tabbed panel in six flavours: daily, mission, boss, player, social and system.
 * Each open entry returns early during auto hang-up. Otherwise it hides the base UI and world
 * layer, stops world triggers, opens the panel and calls InitMainView with the requested tab id
 * and its function type. The panel's SingleDailyMissionContent is kept in a static field so later
 * tab-switch calls can reach it, and Close undoes the hiding steps in the opposite order.
 */
using UnityEngine;

public class ProxySingleDailyMissionContent
{
    private const string NAME = "Prefabs/Module/MainView/TabView/TabDailyContent/SingleDailyMissionPanel";
    /// <summary>
    /// Set by every open entry and cleared by Close; the tab-switch methods do nothing while it is
    /// null.
    /// </summary>
    private static SingleDailyMissionContent singleDailyMissionContent;

    // 每日界面
    public static readonly string type_accepted = "Tab_Daily_AcceptedTask";       //"已接";
    /// <summary>
    /// Tab ids handed on unchanged as _type or to SetSelectTabButton, so editing a string changes
    /// the id the panel receives.
    /// </summary>
    public static readonly string type_acceptable = "Tab_Daily_AcceptAboutTask";   //"可接";
    public static readonly string type_active = "Tab_Daily_Active";               //"活动";
    public static readonly string type_sign = "Tab_Daily_Accumulative";           //"签到";

    // 任务界面
    public static readonly string type_dailyMission = "Tab_Daily_Mission";         //"副本列表";


    // Boss界面
    public static readonly string type_bossList = "Tab_Daily_BossList";            //"boss列表";

    // 玩家界面
    public static readonly string type_playerInfo = "Tab_Player_Info";            //"信息";
    public static readonly string type_playerTitle = "Tab_Player_Title";          //"称号";
    public static readonly string type_playerMount = "Tab_Player_Mount";          //"坐骑";

    // 社交界面
    public static readonly string type_socialFriend = "Tab_Social_Friend";       //"好友";
    /// <summary>
    /// Social tab ids, used like the others as the _type argument.
    /// </summary>
    public static readonly string type_socialMaillAll = "Tab_Social_MaillAll";   //"玩家邮件";
    public static readonly string type_socialMaillSys = "Tab_Social_MaillSys";   //"系统邮箱";
    public static readonly string type_socialSearch = "Tab_Social_Search";       //"添加好友";
    public static readonly string type_socialQQ = "Tab_Social_QQ";               //"Q群";

    // 设置界面
    public static readonly string type_sysSound = "Tab_Sys_Sound";                  //"音乐音效";
    /// <summary>
    /// System tab ids for OpenSysContent.
    /// </summary>
    public static readonly string type_sysOther = "Tab_Sys_Other";                  //"画质帧率";
    public static readonly string type_sysTips = "Tab_Sys_Tips";                    //"消息提示";
    public static readonly string type_sysAccount = "Tab_Sys_Account";              //"帐号管理";
    public static readonly string type_sysGift = "Tab_Sys_Gift";                   //"礼包码";



    //每日界面枚举
    public const string function_type_Daily = "Function_type_Daily";
    //boss界面枚举
    public const string function_type_Boss = "function_type_Boss";
    //任务界面枚举
    public const string function_type_Mission = "function_type_Mission";
    //玩家枚举
    public const string function_type_Player = "function_type_PlayerInfo";
    //社交界面枚举
    public const string function_type_Social = "function_type_Social";
    //设置界面枚举
    public const string function_type_Sys = "function_type_Sys";


    /// <summary>
    /// 打开每日界面
    /// </summary>
    public static void OpenDailyContent(string _type = null)
    {
        // Checked before any UI is hidden, so an early return leaves the screen as it was.
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }

        // Hiding here is undone only by Close, which restores the base UI, world layer and
        // triggers.
        UIManager.Instance.HideBaseUI();

        UIManager.Instance.ShowOrHideWorldLayer(false);
        // World triggers stay stopped while the panel is up and resume only in Close.
        UIManager.Instance.StopWorldTrigger();

        var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        // Read from the opened root; when absent, InitMainView is skipped but the UI stays hidden
        // until Close.
        singleDailyMissionContent = g.GetComponent<SingleDailyMissionContent>();
        if (singleDailyMissionContent != null)
        {
            // _type defaults to null and is passed through unchanged, along with the function type
            // that picks the panel flavour.
            singleDailyMissionContent.InitMainView(_type, function_type_Daily);
        }
    }

    /// <summary>
    /// 打开任务界面
    /// </summary>
    public static void OpenMissionContent(string _type = null)
    {
        // Same hang-up gate as the daily entry; the six entries differ only in the function type
        // given to InitMainView.
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }

        UIManager.Instance.HideBaseUI();
        UIManager.Instance.ShowOrHideWorldLayer(false);
        UIManager.Instance.StopWorldTrigger();

        var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        singleDailyMissionContent = g.GetComponent<SingleDailyMissionContent>();
        if (singleDailyMissionContent != null)
        {
            // Mission flavour; OpenDungeonTable can later switch this panel to the dungeon list
            // tab.
            singleDailyMissionContent.InitMainView(_type, function_type_Mission);

        }
    }

    /// <summary>
    /// 打开Boss界面
    /// </summary>
    public static void OpenBossContent(string _type = null)
    {
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }

        UIManager.Instance.HideBaseUI();

        UIManager.Instance.ShowOrHideWorldLayer(false);
        UIManager.Instance.StopWorldTrigger();

        var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        singleDailyMissionContent = g.GetComponent<SingleDailyMissionContent>();
        if (singleDailyMissionContent != null)
        {
            // Boss flavour; OpenDailyBossTable can later switch to the boss list tab.
            singleDailyMissionContent.InitMainView(_type, function_type_Boss);

        }
    }

    /// <summary>
    /// 打开玩家界面
    /// </summary>
    public static void OpenPlayerContent(string _type = null)
    {
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }

        UIManager.Instance.HideBaseUI();

        UIManager.Instance.ShowOrHideWorldLayer(false);
        UIManager.Instance.StopWorldTrigger();

        var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        singleDailyMissionContent = g.GetComponent<SingleDailyMissionContent>();
        if (singleDailyMissionContent != null)
        {
            // Player flavour, paired with the info, title and mount tab ids.
            singleDailyMissionContent.InitMainView(_type, function_type_Player);

        }
    }

    /// <summary>
    /// 打开社交界面
    /// </summary>
    public static void OpenSocialContent(string _type = null)
    {
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }

        UIManager.Instance.HideBaseUI();

        UIManager.Instance.ShowOrHideWorldLayer(false);
        UIManager.Instance.StopWorldTrigger();

        var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        singleDailyMissionContent = g.GetComponent<SingleDailyMissionContent>();
        if (singleDailyMissionContent != null)
        {
            // Social flavour, paired with the social tab ids.
            singleDailyMissionContent.InitMainView(_type, function_type_Social);

        }
    }

    /// <summary>
    /// 打开系统界面
    /// </summary>
    public static void OpenSysContent(string _type = null)
    {
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }

        UIManager.Instance.HideBaseUI();

        UIManager.Instance.ShowOrHideWorldLayer(false);
        UIManager.Instance.StopWorldTrigger();

        var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        singleDailyMissionContent = g.GetComponent<SingleDailyMissionContent>();
        if (singleDailyMissionContent != null)
        {
            // System flavour, paired with the system tab ids.
            singleDailyMissionContent.InitMainView(_type, function_type_Sys);

        }
    }

    /// <summary>
    /// 关闭功能模块（会有功能开启情况）
    /// </summary>
    public static void Close()
    {
        // Closed through CloseFunModule before the world layer, triggers and base UI come back.
        ModuleManager.Instance.CloseFunModule(NAME);
        if (singleDailyMissionContent != null)
        {
            // Dropping the reference turns the tab-switch calls into no-ops until the panel is
            // opened again.
            singleDailyMissionContent = null;
        }
        UIManager.Instance.ShowOrHideWorldLayer(true);
        UIManager.Instance.StartWorldTrigger();
        UIManager.Instance.ShowBaseUI();
    }

    /// <summary>
    /// 打开可接界面
    /// </summary>
    public static void OpenAcceptAboutMission()
    {
        // Only switches tabs on an already open panel and never opens one.
        if (singleDailyMissionContent != null)
        {
            singleDailyMissionContent.SetSelectTabButton(type_acceptable);
        }

    }

    /// <summary>
    /// 打开副本列表界面
    /// </summary>
    public static void OpenDungeonTable()
    {
        if (singleDailyMissionContent != null)
        {
            // Selects the dungeon list tab on the open panel.
            singleDailyMissionContent.SetSelectTabButton(type_dailyMission);
        }

    }

    /// <summary>
    /// 打开Boss列表界面
    /// </summary>
    public static void OpenDailyBossTable()
    {
        if (singleDailyMissionContent != null)
        {
            // Selects the boss list tab on the open panel.
            singleDailyMissionContent.SetSelectTabButton(type_bossList);
        }
    }
}
