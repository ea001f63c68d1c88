/*
 * Opens and closes the trial tower windows by prefab path: entry, challenge, ranking and mop-up
 * results. Entry and challenge views use the function module depth, ranking and mop-up views the
 * show module depth, and each is handed its data right after opening. The mop-up view is reached
 * either directly with a report or through ServiveUpMopUpData, which fetches the report from the
 * server first.
 */
using UnityEngine;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.tower.dto;

public class ProxyTowerModule
{
	#region   //名称
    const string EntryViewName = "Prefabs/Module/TowerPrefab/TowerEntryView";
    const string ChallengeViewName = "Prefabs/Module/TowerPrefab/TowerChallengeView";

	const string premiumsView = "Prefabs/Module/TowerPrefab/TowerPremiumsView";
	const string rankingViewStr = "Prefabs/Module/TowerPrefab/TowerRankingListView";
    const string MopUpView = "Prefabs/Module/TowerPrefab/TowerMopUpFinishView";
	#endregion


	#region 参数
    public static string GameVideoId;
    public static MonoTimer monoTimer;
    public static int remainTime;

    #endregion

    /// <summary>
    /// 进入试炼塔的入口界面
    /// </summary>
    /// <param name="towerDto"></param>
    public static void OpenEntryView(TowerDto towerDto)
    {
        GameObject childNode = ModuleManager.Instance.OpenFunModule(EntryViewName, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        childNode.GetComponent<TowerEntryViewContent>().SetUp(towerDto);

    }
    public static void CloseEntryView()
    {
        ModuleManager.Instance.CloseFunModule(EntryViewName);
    }

    /// <summary>
    /// 界面 挑战界面
    /// </summary>
	/// <param name="towerId">参数 用于选择塔层次发送question</param>
    public static void OpenChallengeViewName(TowerDto towerDto,int towerId)
    {
        // towerId travels alongside the dto to SetDataAndCheckAutoGameState.
        GameObject child = ModuleManager.Instance.OpenFunModule(ChallengeViewName, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        child.GetComponent<TowerChallengeViewContent>().SetDataAndCheckAutoGameState(towerDto,towerId);
    }
    public static void CloseChallengeViewName()
    {
        ModuleManager.Instance.CloseFunModule(ChallengeViewName);
    }


    public static void OpenAppointTowerView()
    {
        // Uses whatever challengeTowerDto holds at call time; TowerModel picks the next manual
        // tower from it, and that tower's towerId drives the challenge view.
        var towerDto = TowerModel.Instance.GetNextManualDto(challengeTowerDto);
        OpenChallengeViewName(towerDto, towerDto.towerId);
    }

    /// <summary>
    /// Static tower data read by OpenAppointTowerView.
    /// </summary>
    public static TowerDto challengeTowerDto = null;

    #region 排行界面
    /// <summary>
    /// 排行界面
    /// </summary>
    public static void OpenRankingView(TowerDto towerDto_)
    {
        GameObject childNode = ModuleManager.Instance.OpenFunModule(rankingViewStr, FunctionModuleConst.DEFAULT_SHOW_MODULE_DEPTH);
        childNode.GetComponent<TowerRankingController>().GetTowerRankingData(towerDto_);
    }
    public static void CloseRankingView()
    {
        ModuleManager.Instance.CloseFunModule(rankingViewStr);
    }
    /// <summary>
    /// 免费扫荡奖励重新校正
    /// </summary>
    public static void ServiveUpMopUpData()
    {
        // The localised text goes along with the request, and no failure callback is given.
        ServiceRequestAction.requestServer(TowerService.showAutoGameReport(), I18nMessagesManager.gettext("获取玩家扫荡信息"),
                            delegate(cn.gecko.broadcast.GeneralResponse e)
                            {
                                    // Replies of another type are ignored.
                                    var dto = e as TowerAutoGameDto;
                                    if (dto == null) return;
                                    // Only a report with at least one reward item opens the view,
                                    // so the empty-reward tip in OpenFinishMopUpView never shows
                                    // from this path.
                                    if (dto.rewardItems.Count>0)
                                    {
                                        OpenFinishMopUpView(dto);
                                    }
                                
                            }, null);
    }

    #endregion


    #region 完成扫荡界面
     /// <summary>
    /// 展示完成扫荡界面 传入TowerAutoGameDto数据
    /// </summary>
    /// <param name="towerAutoGameDto"></param>
    public static void OpenFinishMopUpView(TowerAutoGameDto towerAutoGameDto)
    {
        // Direct callers with an empty reward list get a red tip instead of the view.
        if (towerAutoGameDto.rewardItems.Count >0)
        {
            GameObject childNode = ModuleManager.Instance.OpenFunModule(MopUpView, FunctionModuleConst.DEFAULT_SHOW_MODULE_DEPTH);
            // Returns quietly if the module could not be opened.
            if (childNode == null)
            {
                return;
            }
            childNode.GetComponent<TowerMopUpFinishController>().SetMopUpFinishData(towerAutoGameDto);
        }
        else
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("没有任何奖励"));
        }
    }
    public static void CloseMopUpView()
    {
        ModuleManager.Instance.CloseFunModule(MopUpView);
    }
    #endregion
}
