/*
 * Fills both sides' names, grades and scores from the match video. After ReadyTime seconds it
 * closes the ready screen and plays that video as a battle.
 */
using UnityEngine;
using com.obrevel.xy.modules.cross.dto;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// 跨服斗阵匹配成功的准备界面：显示双方，稍候关闭并开始战斗。
/// </summary>
public class CrossGameReadyPrefabController : MonoBehaviour
{
    private const float ReadyTime = 3f;

    public UILabel myNameLbl;
    public UILabel enemyNameLbl;

    private CrossPvpGameVideo _gameVideo;

    public void setData(CrossPvpGameVideo gameVideo)
    {
        _gameVideo = gameVideo;
        myNameLbl.text = ContingentText(gameVideo.AContingent);
        enemyNameLbl.text = ContingentText(gameVideo.BContingent);
        // Invoke finds StartBattle by its name string, so renaming that method stops the battle
        // from starting. The delay counts scaled game time.
        Invoke("StartBattle", ReadyTime);
    }

    private static string ContingentText(ContingentDto contingent)
    {
        if (contingent == null)
        {
            return string.Empty;
        }
        return string.Format(I18nMessagesManager.gettext("{0} {1}级 积分{2}"), contingent.nickname, contingent.grade, contingent.score);
    }

    void StartBattle()
    {
        ProxyCrossPvPModuel.CloseGameReady();
        BattleManager.Instance.PlayBattle(_gameVideo);
    }
}
