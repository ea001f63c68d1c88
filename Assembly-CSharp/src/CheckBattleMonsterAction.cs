/*
 * Two battle-video instruction types that hold data only: a list of battle ids to check, and a
 * catch-pet result for one soldier.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// 检查当前界面表现相关的战斗节点
/// </summary>
public class CheckBattleMonsterAction : GameVideoAction
{
    public List<string> battleIds;
}

public class CheckCatchPetResultAction : GameVideoAction
{
    public string catchSoldierId;
    public CatchPetResult result;
}
