/*
 * Opens and closes three challenge windows: the player info panel at depth -23, and the present
 * and reward panels at depth -40. Each is handed its data right after opening.
 */
using UnityEngine;
using com.obrevel.xy.modules.challenge.dto;

public class ProxyRankPlayerInfoModule : MonoBehaviour
{
    const string NAME = "Prefabs/Module/Challenge/RankPlayerInfoPrefab";
    const string NAME3 = "Prefabs/Module/Challenge/ChallengeRewardPrefab";
	const string NAME2 = "Prefabs/Module/PresentModule/PresentModulePrefab";
		
    public static void Open(ChallengePlayerDto dto)
    {
        var g = ModuleManager.Instance.OpenModule(NAME, -23);
        g.GetComponentInChildren<RankPlayerInfo>().Open(dto);
    }
    public static void OnClose()
    {
        ModuleManager.Instance.CloseModule(NAME);

    }
	
		public static void OpenPresent(ChallengePlayerDto _dto)
    {
        var g = ModuleManager.Instance.OpenModule(NAME2, -40);
        // The present panel receives the same ChallengePlayerDto type the info panel gets.
        g.GetComponentInChildren<PresentController>().OpenRank(_dto);
		
    }
	
		/// <summary>
		/// 打开挑战排行 奖励界面
		/// </summary>
		/// <param name="_currRank">当前排名</param>
		/// <param name="_topRank">历史排名</param>
		/// <param name="_amount">领取的钻石数量</param>
    public static void OpenReward(int _currRank,int _topRank,int _amount)
    {
        var g = ModuleManager.Instance.OpenModule(NAME3, -40);
		// Looked up on the opened root only, not in its children as the other panels are, and
		// setup is skipped when absent.
		var reward = g.GetComponent<Reward>();
		if(reward != null)
		{
			reward.setup(_currRank,_topRank,_amount);
		}
    }
    public static void OnRewardClose()
    {
        ModuleManager.Instance.CloseModule(NAME3);

    }
}
