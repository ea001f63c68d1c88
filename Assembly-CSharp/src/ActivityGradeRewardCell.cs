/*
 * Shows a single reward row for a grade-type activity and lets the player claim it. InitCell
 * titles the row with the activity subject and keeps the DTO for the click handler. It reads only
 * the first reward entry to set the button and fill the grid with item cells. OnRewardBtn sends a
 * reward request for the activity id when that entry is claimable (state 1). On success it marks
 * the entry claimed, updates the button and has the module refresh its activity state; on error it
 * shows the server message as a tip.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.receive.dto;
using cn.gecko.player.data;
using cn.gecko.broadcast;

public class ActivityGradeRewardCell : MonoBehaviour {   

    public UILabel titleLabel;
    public UIButton rewardButton;
    public UILabel buttonLabel;    
    public UIGrid itemGrid;

    private GameObject m_ItemPrefab;
    private ActivityDto m_ActivityDto;

    void Awake() {
        m_ItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/OperatingActivities/ItemCell/ActivityItemCell") as GameObject;        
    }

    public void InitCell(ActivityDto _dto)
    {
        m_ActivityDto = _dto;
        titleLabel.text = _dto.subject;
        // An activity with no reward entries leaves the button as it was and adds no items.
        if (_dto.rewardItemDto != null && _dto.rewardItemDto.Count > 0)
        {
            ActivityRewardItemDto rItemDto = _dto.rewardItemDto[0];
            SetButtonState(rItemDto.receiveState);
            if (rItemDto.itemId == null || rItemDto.itemCount == null)
                return;

            // Both lists must be non-empty and of equal length, since itemId[i] is paired with
            // itemCount[i].
            if (rItemDto.itemId.Count == 0 || rItemDto.itemId.Count != rItemDto.itemCount.Count)
                return;

            for (int i = 0; i < rItemDto.itemId.Count; i++)
            {
                // Loads the prefab again if the load in Awake left it null.
                if (m_ItemPrefab == null)
                    m_ItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/OperatingActivities/ItemCell/ActivityItemCell") as GameObject;                
                GameObject item = NGUITools.AddChild(itemGrid.gameObject,m_ItemPrefab);
                ActivityItemCell cell = item.GetComponent<ActivityItemCell>();                
                cell.setData(rItemDto.itemId[i], rItemDto.itemCount[i],2,false);
            }
            itemGrid.repositionNow = true;
        }

         

    }

    /// <summary>
    /// State 1 alone enables the button; 0, 2 and unknown values disable it, with 0 and unknown
    /// values sharing one label.
    /// </summary>
    void SetButtonState(int _state)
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

    void OnRewardBtn()
    {
        if (m_ActivityDto == null)
            return;

        // Only the first reward entry is ever checked or claimed.
        ActivityRewardItemDto rItemDto = m_ActivityDto.rewardItemDto[0];
        if (rItemDto == null)
            return;

        // A request goes out only for state 1, so clicks on an unreached (0) or claimed (2) entry
        // do nothing.
        if (rItemDto.receiveState == 1)
        {
            ServiceRequestAction.requestServer(
                com.obrevel.xy.services.ActivityService.reward(m_ActivityDto.id),
                I18nMessagesManager.gettext("获得奖励"),
                delegate(GeneralResponse e) {
                    // Writing 2 into the kept DTO makes a later click or InitCell with the same
                    // DTO treat the entry as claimed.
                    m_ActivityDto.rewardItemDto[0].receiveState = 2;
                    SetButtonState(2);
                    ProxyOperatingActivitiesModule.SetActivetyViewState();
                },
                delegate(ErrorResponse e) {
                    // On error the state is left at 1, so the button stays enabled for another
                    // attempt.
                    TipManager.AddRedTip(e.message);
                    Debug.LogError("ActivityService GetReward Error:" + e.message);
                });
        }
    }
}
