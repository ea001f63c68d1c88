/*
 * Shows one day's reward row in a consecutive-login activity. InitCell picks the reward entry at
 * index _day from the activity DTO and titles the row with the day. It then sets the claim button
 * from that entry's receive state and adds one item cell per reward item to the grid, using the
 * prefab fetched in Awake. Claiming is not done here: the button handler passes the stored day
 * index to the controller given in InitCell.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.receive.dto;
using cn.gecko.player.data;
using cn.gecko.broadcast;

public class ActivityDailyLoginRewardCell : MonoBehaviour 
{
    public UILabel titleLabel;
    public UIButton rewardButton;
    public UILabel buttonLabel;    
    public UIGrid itemGrid;

    private ActivityDailyLoginController m_Controller;
    private GameObject m_ItemPrefab;
    private ActivityDto m_ActivityDto;
    private ActivityRewardItemDto m_RewardItemDto;
    private int m_Day;

    void Awake() 
    {
        m_ItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/OperatingActivities/ItemCell/ActivityItemCell") as GameObject;        
    }

    public void InitCell(int _day, ActivityDto _dto,ActivityDailyLoginController _controller)
    {
        m_Controller = _controller;
        m_ActivityDto = _dto;
        // _day doubles as a zero-based index into rewardItemDto, so day 0 reads the first entry.
        m_RewardItemDto = _dto.rewardItemDto[_day];
        m_Day = _day;
        // The title counts days from one, so _day 3 is shown as 4.
        titleLabel.text = string.Format("连续登入{0}天奖励:", m_Day + 1);
        if (_dto != null)
        {
            SetButtonState(m_RewardItemDto.receiveState);
            
            // The button state is set before these checks, so it updates even when no items are
            // shown.
            if (m_RewardItemDto.itemId == null || m_RewardItemDto.itemCount == null)
                return;

            // Items appear only when both lists are non-empty and equally long, because itemId[i]
            // is paired with itemCount[i].
            if (m_RewardItemDto.itemId.Count == 0 || m_RewardItemDto.itemId.Count != m_RewardItemDto.itemCount.Count)
                return;

            for (int i = 0; i < m_RewardItemDto.itemId.Count; i++)
            {
                GameObject item = NGUITools.AddChild(itemGrid.gameObject, m_ItemPrefab);
                ActivityItemCell cell = item.GetComponent<ActivityItemCell>();                
                // Each item cell gets state 2, which hides its highlight, and ifShowName false, so
                // it shows the bare count instead of the name.
                cell.setData(m_RewardItemDto.itemId[i], m_RewardItemDto.itemCount[i],2,false);
            }
            // Asks the grid to lay out the newly added children.
            itemGrid.repositionNow = true;
        }       
    }

    /// <summary>
    /// State 1 is the only value that enables the button; 0, 2 and any other value disable it, and
    /// 0 shares its label with unknown values.
    /// </summary>
    public void SetButtonState(int _state)
    {
        switch (_state)
        {                
            case 0:
                rewardButton.isEnabled = false;
                buttonLabel.text = "未达成";
                break;
            case 1:
                rewardButton.isEnabled = true;
                buttonLabel.text = "领取奖励";
                break;
            case 2:
                rewardButton.isEnabled = false;
                buttonLabel.text = "已领取";
                break;
            default:
                rewardButton.isEnabled = false;
                buttonLabel.text = "未达成";
                break;
        }
    }  

    /// <summary>
    /// Only forwards the stored day index; this cell does not change its own button state here.
    /// </summary>
    void OnRewardBtn()
    {
        m_Controller.GetReward(m_Day);
    }
}
