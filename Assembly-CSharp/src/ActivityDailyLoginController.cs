/*
 * Shows the first given activity's rewards as one cell per day, and claims a day's reward when its
 * cell calls GetReward. InitView adds the cells in the order of rewardItemDto, so one day number
 * indexes both lists. On a successful claim the day's state goes from 1 to 2, both in the data and
 * on its cell.
 */
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.receive.dto;
using com.obrevel.xy.services;

/// <summary>
/// 连续登录奖励活动页：活动的每一天一行（ActivityDailyLoginRewardCell），领取当天的奖励。
/// </summary>
public class ActivityDailyLoginController : BaseActivitesTabContentView
{
    private const string CellPath = "Prefabs/Module/OperatingActivities/ItemCell/ActivityDailyLoginRewardCell";

    public UIGrid cellGrid;

    private ActivityDto _activityDto;
    private List<ActivityDailyLoginRewardCell> _cells = new List<ActivityDailyLoginRewardCell>();

    public override void InitView(ActivityLogicTypeVO logicType, List<ActivityDto> activities)
    {
        base.InitView(logicType, activities);
        // Returning here leaves _activityDto as it was, which is null on a first call, so
        // GetReward then ignores every day.
        if (activities == null || activities.Count == 0 || activities[0].rewardItemDto == null)
        {
            return;
        }
        _activityDto = activities[0];
        GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(CellPath);
        if (prefab == null)
        {
            GameDebuger.Log("Can't find " + CellPath, true);
            return;
        }
        // With seven entries, days 0 to 6 each get a cell, stored in _cells at the same index.
        for (int day = 0; day < _activityDto.rewardItemDto.Count; day++)
        {
            ActivityDailyLoginRewardCell cell = NGUITools.AddChild(cellGrid.gameObject, prefab).GetComponent<ActivityDailyLoginRewardCell>();
            cell.InitCell(day, _activityDto, this);
            _cells.Add(cell);
        }
        cellGrid.Reposition();
    }

    /// <summary>
    /// 领取第 day 天（从 0 起）的奖励；只有可领取（状态 1）时发请求
    /// </summary>
    public void GetReward(int day)
    {
        if (_activityDto == null || day < 0 || day >= _activityDto.rewardItemDto.Count)
        {
            return;
        }
        ActivityRewardItemDto rewardItemDto = _activityDto.rewardItemDto[day];
        if (rewardItemDto.receiveState != 1)
        {
            return;
        }
        // The request carries only the activity id, not the day.
        ServiceRequestAction.requestServer(ActivityService.reward(_activityDto.id), I18nMessagesManager.gettext("获得奖励"),
            delegate(GeneralResponse e)
            {
                // Setting the state to 2 here makes a second click stop at the state check.
                rewardItemDto.receiveState = 2;
                _cells[day].SetButtonState(2);
                ProxyOperatingActivitiesModule.SetActivetyViewState();
            },
            delegate(ErrorResponse e)
            {
                // After a failure the state stays 1, so the day can be claimed again.
                TipManager.AddRedTip(e.message);
            });
    }
}
