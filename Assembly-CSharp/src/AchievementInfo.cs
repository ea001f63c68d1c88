/*
 * Fills the achievement page. On Awake it asks the server for the player's achievement state and
 * records the ids whose status is 1 as completed. It then builds one row per cached achievement
 * definition under the table, with unfinished rows first. The completed-id list is shared by the
 * response handler and the sort comparison, so it is filled before the sort runs. The page also
 * shows the point total and a completed/total count.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.achievement.dto;
using com.obrevel.xy.modules.achievement.model;
using com.obrevel.xy.modules.achievement.data;

/// <summary>
/// 成就页面具体成就信息
/// </summary>
public class AchievementInfo : MonoBehaviour 
{
    public const string NAME = "Prefabs/Module/MainView/TabView/TabAchievementContent/AchieveInfoPrefab";

    /// <summary>
    /// 成就信息
    /// </summary>
    private List<int> playerAchievementInfo;

    public UILabel completeCount;

    public UILabel achieAmount;

    public UITable table;

    void Awake()
    {
        // Awake reuses the list if one exists and empties it, so the completed ids come only from
        // the response that follows.
        if (playerAchievementInfo == null)
        {
            playerAchievementInfo = new List<int>();
        }
        else
        {
            playerAchievementInfo.Clear();
        }

        UpDateAchie();
    }

    public void UpDateAchie()
    {
        ServiceRequestAction.requestServer(
             AchievementService.info(),
            I18nMessagesManager.gettext("刷新玩家成就信息"),
            e =>
            {
                PlayerAchievementDto play = e as PlayerAchievementDto;
                foreach (var item in play.playerAchievements)
                {
                    // Only status 1 counts as completed. Any other status leaves the id out, so
                    // its row shows no completion mark and sorts among the unfinished rows.
                    if (item.status == 1)
                    {
                        playerAchievementInfo.Add(item.id);
                    }
                }
                achieAmount.text = I18nMessagesManager.gettext("成就点：") + play.points.ToString();
                List<Achievement> achieve = DataCache.getArrayByCls<Achievement>();
                achieve.Sort(SortPlayerAchievement);
                foreach (var item in achieve)
                {
                    GameObject achieveInfo = NGUITools.AddChild(table.gameObject, ResourcePoolManager.Instance.SpawnUIPrefab(NAME) as GameObject);
                    AchievementLabel label = achieveInfo.GetComponent<AchievementLabel>();
                    label.achievementname.text = item.name;
                    label.rewardcount.text = item.points.ToString();
                    label.finishCondition.text = item.desc;
                    if (playerAchievementInfo.Contains(item.id))
                    {
                        label.status.gameObject.SetActive(true);
                    }
                    else
                    {
                        label.status.gameObject.SetActive(false);
                    }
                }
                table.Reposition();
                // Example: 4 completed ids against 20 cached definitions shows the count as 4/20
                // after the localized prefix.
                completeCount.text = I18nMessagesManager.gettext("完成数量") + playerAchievementInfo.Count + "/" + achieve.Count;
            }, null, null, null, null);
    }
    /// <summary>
    /// 根据是否完成，进行排序
    ///  未完成 在前
    ///  已完成 在后
    /// </summary>
    /// <param name="achieve1"></param>
    /// <param name="achieve2"></param>
    /// <returns></returns>
    private int SortPlayerAchievement(Achievement achieve1, Achievement achieve2)
    {
        // Completed maps to 1 and unfinished to 0, so unfinished rows come first, and ties fall
        // back to ascending id. Example: ids 3 and 7 unfinished and 5 completed sort as 3, 7, 5.
        int a = playerAchievementInfo.Contains(achieve1.id) ? 1 : 0;
        int b = playerAchievementInfo.Contains(achieve2.id) ? 1 : 0;
        if (a != b)
        {
            return a.CompareTo(b);
        }

        return achieve1.id.CompareTo(achieve2.id);
    }
}
