/*
 * Shows one bounty-mission row and drives its accept, instant-finish and reward-claim actions
 * against the server. SetData stores the mission record and two callbacks, then SetStartState
 * rebuilds the row from the record's status. The single action button is re-pointed by name at
 * GetMissionBtn, ImmedFinishMissionBtn or GetRewardBtn. Each server success handler changes the
 * shared status, redraws the row and then reports the new status to the owner.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.services;

public class BountyMissionsItem : MonoBehaviour 
{
    /// <summary>
    /// Receives the record's status after the row has been redrawn for it.
    /// </summary>
    public delegate void CallBackOnClickMissionBtn(int missionState);
    /// <summary>
    /// Receives this row when it is clicked, so the owner can mark it as selected.
    /// </summary>
    public delegate void CallBackSelectItem(BountyMissionsItem item);


    public UILabel contentLbl;
    public UILabel stateLbl;
    public UISprite stateSprite;
    public UITable startTable;
    public UIButtonMessage immedFinishBtn;
    public UILabel immedFinishBtnLbl;
    public UISprite immedFinishBtnSprite;
    public UISprite selectSprite;


    public CallBackSelectItem _callBackSelectItem;
    public CallBackOnClickMissionBtn _callBackMissionBtn;
    public PlayerCycleRefreshMissonDto _playerCycleRefreshMissonDto;

    /// <summary>
    /// Star objects made so far; the list only grows, and unneeded stars are hidden rather than
    /// destroyed.
    /// </summary>
    private List<GameObject> startList;

    private GameObject startPrefab;

    void Awake()
    {
        startPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/BountyMissionsPrefab/StarPrefab") as GameObject;
        startList = new List<GameObject>();
    }

    /// <summary>
    /// A null record returns before anything is stored. If the reward level or the mission is not
    /// found in DataCache, the record and callbacks are already stored but the label and state are
    /// not drawn.
    /// </summary>
    public void SetData(PlayerCycleRefreshMissonDto playerCycleRefreshMissonDto, CallBackSelectItem item, CallBackOnClickMissionBtn callBackOnClickMissionBtn)
    {
        if (playerCycleRefreshMissonDto == null)
            return;

        _playerCycleRefreshMissonDto = playerCycleRefreshMissonDto;
        _callBackSelectItem = item;
        _callBackMissionBtn = callBackOnClickMissionBtn;
        CycleRefreshRewardLevel levelData =  DataCache.getDtoByCls<CycleRefreshRewardLevel>(_playerCycleRefreshMissonDto.rewardLevel);
        if (levelData == null)
            return;
        
        com.obrevel.xy.modules.mission.data.Mission mission = DataCache.getDtoByCls<com.obrevel.xy.modules.mission.data.Mission>(_playerCycleRefreshMissonDto.missionId);
        if (mission == null)
            return;

        // Picks an NGUI "[rrggbb]" color prefix for the mission name from the reward level: levels
        // 1, 2 and 3 each have their own code, and any other level, including 0 or negative, falls
        // to the last one.
        string rewardLvlColor = "ffffff";
        if (levelData.level == 1)
        {
            rewardLvlColor = "ffffff";
        }
        else if (levelData.level == 2)
        {
            rewardLvlColor = "62cc67";
        }
        else if (levelData.level == 3)
        {
            rewardLvlColor = "00b7e8";
        }
        else
        {
            rewardLvlColor = "e864b7";
        }


        contentLbl.text = "[" + rewardLvlColor + "]" + mission.name;
        SetStartState();
    }

    /// <summary>
    /// Shared redraw used by SetData and by every server success handler, so it has to read the
    /// current status. It returns without changing anything if the reward level is missing, and a
    /// status that matches no case leaves the row as it was.
    /// </summary>
    public void SetStartState()
    {
        CycleRefreshRewardLevel cycleRefreshRewardLevel = DataCache.getDtoByCls<CycleRefreshRewardLevel>(_playerCycleRefreshMissonDto.rewardLevel);
        if (cycleRefreshRewardLevel == null)
            return;
        switch (_playerCycleRefreshMissonDto.status)
        {
            case MissionService.NOT_STARTED:
                SetAboutMissionStartState(true, cycleRefreshRewardLevel);     
                break;
            case MissionService.ON_GOING:
                startTable.gameObject.SetActive(false);
                
                stateLbl.text = I18nMessagesManager.gettext("[3fe1f0]进行中");
                stateSprite.gameObject.SetActive(false);
                immedFinishBtn.gameObject.SetActive(true);

                // The button now sends ImmedFinishMissionBtn, which spends gold to finish the
                // ongoing mission.
                SetImmedFinishedBtn("ImmedFinishMissionBtn", I18nMessagesManager.gettext("立即完成"));
                immedFinishBtnSprite.spriteName = "button3";
                break;
            case MissionService.CAN_BE_SUBMITTED:
                startTable.gameObject.SetActive(false);
                stateLbl.text = string.Empty;
                stateSprite.gameObject.SetActive(true);
                stateSprite.spriteName = "submited";
                immedFinishBtn.gameObject.SetActive(true);
                // In this state the same button sends GetRewardBtn to claim the reward.
                SetImmedFinishedBtn("GetRewardBtn", I18nMessagesManager.gettext("领取奖励"));
                immedFinishBtnSprite.spriteName = "ANNIU1";
                break;
            case MissionService.COMPLETED:
                startTable.gameObject.SetActive(false);
                stateLbl.text = string.Empty;
                stateSprite.gameObject.SetActive(true);
                stateSprite.spriteName = "GOU";
                immedFinishBtn.gameObject.SetActive(false);
                break;

        }
    }

    /// <summary>
    /// Shows the accept button and one star per reward level. Example: with 2 stars already made
    /// and level 4, the first loop shows stars 0 and 1 and creates stars 2 and 3; with 4 stars and
    /// level 1, the second loop shows star 0 and hides stars 1 to 3.
    /// </summary>
    void SetAboutMissionStartState(bool showStart, CycleRefreshRewardLevel cycleRefreshRewardLevel)
    {
        startTable.gameObject.SetActive(showStart);
        immedFinishBtn.gameObject.SetActive(showStart);
        SetImmedFinishedBtn("GetMissionBtn", I18nMessagesManager.gettext("接受任务"));
        immedFinishBtnSprite.spriteName = "button3";
        if (showStart)
        {
            if (cycleRefreshRewardLevel.level > startList.Count)
            {
                for (int i = 0; i < cycleRefreshRewardLevel.level; i++)
                {
                    if (i < startList.Count)
                    {
                        startList[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        GameObject startObj = NGUITools.AddChild(startTable.gameObject, startPrefab);
                        startObj.GetComponent<UISprite>().MakePixelPerfect();
                        startList.Add(startObj);
                    }
                }   
            }
            else
            {
                for (int i = 0; i < startList.Count; i++)
                {
                    if (i < cycleRefreshRewardLevel.level)
                    {
                        startList[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        startList[i].gameObject.SetActive(false);
                    }
                }   
            }
            // Asks the table to lay out its children again, since stars were shown, hidden or
            // added.
            startTable.repositionNow = true;

            stateLbl.text = string.Empty;
            stateSprite.gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// UIButtonMessage calls the method with this name on the target object, so renaming
    /// ImmedFinishMissionBtn, GetMissionBtn or GetRewardBtn breaks the button.
    /// </summary>
    void SetImmedFinishedBtn(string functionName, string btnLblStr)
    {
        immedFinishBtn.functionName = functionName;
        immedFinishBtn.target = gameObject;
        immedFinishBtnLbl.text = btnLblStr;
    }

    /// <summary>
    /// NGUI sends OnClick when the row is clicked; the select callback is optional.
    /// </summary>
    void OnClick()
    {
        if (_callBackSelectItem != null)
            _callBackSelectItem(this);
    }


    static WindowManager.CallBackOkHandler lk = null;
    static WindowManager.CallBackIsChecked ll = null;

    /// <summary>
    /// Example: if autoSubmitGold is 20 and the player has 15 gold, a recharge prompt opens and no
    /// request is sent. With enough gold, the request goes out at once if the player earlier ticked
    /// the checkbox. Otherwise a confirm window asks first.
    /// </summary>
    void ImmedFinishMissionBtn()
    {
        int needgold = _playerCycleRefreshMissonDto.mission.autoSubmitGold;
        if (PlayerModel.Instance.GetPlayer().wealth.gold < needgold)
        {
            string str = I18nMessagesManager.gettext("需要")  + needgold +  I18nMessagesManager.gettext("元宝,您的元宝数量不足，是否立即进行充值？");
            ProxyMainPremiusView.premiumsWindowId = WindowManager.openConfirmWindowUserDefault(str, I18nMessagesManager.gettext("充值"), delegate()
                                                                                               {
                ProxyPayModule.Open(-23, -1);
            }, I18nMessagesManager.gettext("稍后再说"));
            return;
        }

        if (GameTempDateManager.Instance._IsUseGoldForImmedFinishMission)
        {
            //request server to finish mission
            ServiceRequestAction.requestServer(MissionService.autoFinish(_playerCycleRefreshMissonDto.missionId), "AutoFinishMission", AutoFinishMissionSuccess, AutoFinishMissionFail);
        }
        else
        {
            WindowManager.openConfirmCheckBoxWindowUserDefault(I18nMessagesManager.gettext("一键提交任务需要消耗") + needgold + I18nMessagesManager.gettext("元宝，是否继续"), I18nMessagesManager.gettext("确定"), delegate ()
                                                               {
                //request server to finish mission
                ServiceRequestAction.requestServer(MissionService.autoFinish(_playerCycleRefreshMissonDto.missionId), "AutoFinishMission", AutoFinishMissionSuccess, AutoFinishMissionFail);
            }, I18nMessagesManager.gettext("取消"), null, I18nMessagesManager.gettext("不再提示"), delegate(bool b){
                // Stores the checkbox value, so later instant finishes skip the confirm window
                // while it is true.
                GameTempDateManager.Instance._IsUseGoldForImmedFinishMission = b;
            });
        }
    }

    /// <summary>
    /// The status is set before the redraw and the callback, so both see COMPLETED.
    /// </summary>
    void AutoFinishMissionSuccess(GeneralResponse e) 
    {
        _playerCycleRefreshMissonDto.status = MissionService.COMPLETED;
        SetStartState();
        CallBackOnMissionBtn();
        // The cast yields null for a mission that is not a CycleMission, and only cycle missions
        // add cycle progress.
        CycleMission cycleMission = _playerCycleRefreshMissonDto.mission as CycleMission;
        if (cycleMission != null)
            MissionManager.Instance.GetMinssionModel().AddCycleProgress(cycleMission.cycleMissionTypeId);

        //添加宠物经验
        PlayerModel.Instance.AddPetExp(BountyMissionsInfoView.GetExpInMissionForCycle(_playerCycleRefreshMissonDto.rewardLevel));
    }

    void AutoFinishMissionFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message); 
    }

    void GetMissionBtn()
    {
        ServiceRequestAction.requestServer(MissionService.accept(_playerCycleRefreshMissonDto.missionId), "AcceptMission", AcceptMissionSuccess, AcceptMissionFail);
    }

    //只能放入PlayerCycleRefreshMissonDto,但是AcceptMission返回的是PlayerMissionDto
    void AcceptMissionSuccess(GeneralResponse e)
    {
        // Any other response type ends here, so the row stays unaccepted.
        PlayerMissionDto pdto = e as PlayerMissionDto;
        if (pdto == null)
            return;

        // The accept response is copied into the cycle record, since the row and the mission model
        // hold that type and not PlayerMissionDto.
        pdto.status = MissionService.ON_GOING;
        _playerCycleRefreshMissonDto.status = MissionService.ON_GOING;
        _playerCycleRefreshMissonDto.mission = pdto.mission;
        _playerCycleRefreshMissonDto.completions = pdto.completions;
        _playerCycleRefreshMissonDto.missionId = pdto.missionId;

        // For a cycle mission, the submit conditions are always replaced by the ones in the
        // response; for any other mission, only an empty condition list is filled.
        if (_playerCycleRefreshMissonDto.mission is CycleMission)
        {
            _playerCycleRefreshMissonDto.mission.submitConditions.submitConditionArray = pdto.completions.submitConditionArray;
            _playerCycleRefreshMissonDto.completions = pdto.completions;

        }
        else if (_playerCycleRefreshMissonDto.mission.submitConditions.submitConditionArray.Count == 0)
        {
            _playerCycleRefreshMissonDto.mission.submitConditions.submitConditionArray = pdto.completions.submitConditionArray;
            _playerCycleRefreshMissonDto.completions = pdto.completions;
        }
       
        SetStartState();
        CallBackOnMissionBtn();
        // Hands the updated record to the mission model after the row and owner are updated.
        MissionManager.Instance.GetMinssionModel().ReSetMissionDto(_playerCycleRefreshMissonDto);
    }

    void AcceptMissionFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }

    void GetRewardBtn()
    {
        ServiceRequestAction.requestServer(MissionService.submit(_playerCycleRefreshMissonDto.missionId), "SumbitMission", SumbitMissionSuccess, SumbitMissionFail);

    }

    void SumbitMissionSuccess(GeneralResponse e)
    {
        // The cast gives null for any other response type.
        SubmitRewards rewards = e as SubmitRewards;
        // The button is hidden here as well as by SetStartState, since COMPLETED also hides it.
        immedFinishBtn.gameObject.SetActive(false);
        _playerCycleRefreshMissonDto.status = MissionService.COMPLETED;
        SetStartState();
        CallBackOnMissionBtn();
        CycleMission cycleMission = _playerCycleRefreshMissonDto.mission as CycleMission;
        // Cycle progress is added before the rewards null check, so it counts even when the
        // response carried no rewards.
        if (cycleMission != null)
            MissionManager.Instance.GetMinssionModel().AddCycleProgress(cycleMission.cycleMissionTypeId);
        if (rewards == null)
            return;

        // Female players get rewardArray and male players get maleRewardArray; any other gender
        // value shows no rewards.
        if (PlayerModel.Instance.GetPlayer().gender == Gender.FEMALE)
        {
            AppUtils.GetItemDtos(rewards.rewardArray, true);
        }
        else if (PlayerModel.Instance.GetPlayer().gender == Gender.MALE)
        {
            AppUtils.GetItemDtos(rewards.maleRewardArray, true);
        }
    }

    void SumbitMissionFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }

    /// <summary>
    /// Rows without a selection sprite ignore selection.
    /// </summary>
    public void SetSelect(bool b)
    {
        if (selectSprite == null)
            return;
        selectSprite.gameObject.SetActive(b);
    }

    void CallBackOnMissionBtn()
    {
        if (_callBackMissionBtn != null)
        {
            _callBackMissionBtn(_playerCycleRefreshMissonDto.status);
        }
    }
}
