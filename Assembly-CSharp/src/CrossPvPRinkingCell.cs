/*
 * Shows one ranking row and turns the cell on as it fills it. The stair name comes from the Stair
 * table by stairId, and a missing player or stair leaves its label empty. Hide turns the cell off.
 */
using UnityEngine;
using com.obrevel.xy.modules.cross.data;
using com.obrevel.xy.modules.cross.dto;

/// <summary>
/// 跨服斗阵排行的一行：名次、玩家、段位和积分。
/// </summary>
public class CrossPvPRinkingCell : MonoBehaviour
{
    public UILabel rankLbl;
    public UILabel nameLbl;
    public UILabel stairLbl;
    public UILabel scoreLbl;

    public void SetData(CrossPlayerScoreRankDto dto)
    {
        NGUITools.SetActiveSelf(gameObject, true);
        rankLbl.text = dto.rank.ToString();
        nameLbl.text = dto.playerDto == null ? string.Empty : dto.playerDto.nickname;
        Stair stair = DataCache.getDtoByCls<Stair>(dto.stairId);
        stairLbl.text = stair == null ? string.Empty : stair.name;
        scoreLbl.text = dto.score.ToString();
    }

    public void Hide()
    {
        NGUITools.SetActiveSelf(gameObject, false);
    }
}
