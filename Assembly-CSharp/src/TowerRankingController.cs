/*
 * Fills the ranking view. The player's own level shows at once from the given dto, and the rank
 * list appears after the server answers.
 */
using UnityEngine;
using System.Text;
using com.obrevel.xy.modules.tower.dto;
using com.obrevel.xy.services;

/// <summary>
/// 延维塔排行榜：名次、玩家和最高层数，一行一名。
/// </summary>
public class TowerRankingController : MonoBehaviour
{
    public UILabel rankListLbl;
    public UILabel myTopLbl;

    public void GetTowerRankingData(TowerDto towerDto)
    {
        myTopLbl.text = string.Format(I18nMessagesManager.gettext("我的层数：{0}"), towerDto.towerId);
        // The callback runs when the response arrives. A reply that is not a TowerRankListDto, or
        // that has no ranks, leaves the list label as it was.
        ServiceRequestAction.requestServer(TowerService.rankList(), I18nMessagesManager.gettext("获取延维塔排行"), delegate(cn.gecko.broadcast.GeneralResponse e)
        {
            TowerRankListDto list = e as TowerRankListDto;
            if (list == null || list.ranks == null)
            {
                return;
            }
            StringBuilder text = new StringBuilder();
            foreach (TowerRankDto rank in list.ranks)
            {
                // A rank without player data shows an empty name but keeps its place and level.
                string name = rank.playerDto == null ? string.Empty : rank.playerDto.nickname;
                text.AppendLine(string.Format(I18nMessagesManager.gettext("{0}. {1} 第{2}层"), rank.rank, name, rank.top));
            }
            rankListLbl.text = text.ToString().TrimEnd();
        });
    }

    void OnCloseBtn()
    {
        ProxyTowerModule.CloseRankingView();
    }
}
