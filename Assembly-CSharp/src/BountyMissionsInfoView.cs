/*
 * Drives the bounty mission panel. It turns a cycle-refresh snapshot from the server into a pool
 * of reused mission rows, a reward row for the selected mission, a completion counter, a refresh
 * countdown and the states of the award and refresh buttons. SetData rebuilds all of these; it is
 * public and is also called after a level-up, when the countdown ends and after a paid refresh.
 * Row callbacks report selection and status changes back to the panel, which updates the stored
 * snapshot locally and reruns the button checks. Event handlers are added in Start and removed in
 * OnDestroy, where the named cooldown is also cancelled.
 */
using UnityEngine;
using System;
using com.obrevel.xy.modules.mission.dto;
using cn.gecko.broadcast;
using System.Collections.Generic;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules;
/// <summary>
/// 赏金任务的任务显示界面
/// </summary>
public class BountyMissionsInfoView : MonoBehaviour
{
    private const string missionItemAddress="Prefabs/Module/BountyMissionsPrefab/BountyMissionsItem";
    private const string showItemAddress="Prefabs/Module/ShowItemPanel/ShowItemPrefab";
    /// <summary>
    /// Row template; every mission row is cloned from it under missionItemTable.
    /// </summary>
    private GameObject missionItemPrefab = null;
    private GameObject showItemPrefab = null;
    public UILabel countLbl;
    public UILabel refreshTimeLbl;
    public UILabel expLbl;
    public UILabel sliverLbl;
    public UITable missionItemTable;
    public UITable rewardTable;
    public ShowItemTipController showTip;
    public UIButton giveUpBtn;
    public GameObject effectObj;
    public UIButton awardBtn;
    public UIButton refreshBtn;
    /// <summary>
    /// Rows in mission order. Rows are hidden and reused, never removed, so the count only grows to
    /// the largest mission list seen.
    /// </summary>
    private List<BountyMissionsItem> _missionItemList = new List<BountyMissionsItem>();
    /// <summary>
    /// Currently selected row, null until the first selection; SetRightBtnState and
    /// GiveUpMissionBtn read through it without a null check.
    /// </summary>
    private BountyMissionsItem _bountyMissionItem;
    /// <summary>
    /// Last snapshot received. overCount and rewarded are also changed locally after a completion
    /// or a reward claim, without a new fetch.
    /// </summary>
    private CycleRefreshMissonDto _cycleRefreshMissonDto;
    private ShowItemPrefabController _showItemPrefabController;
    /// <summary>
    /// Reward icon pool, created lazily in SetReward and reused the same way as the mission rows.
    /// </summary>
    private List<ShowItemPrefabController> showItemList;
    /// <summary>
    /// Reference order for ResetMissionDtoListInde; while it is empty that method returns null.
    /// </summary>
    private List<PlayerCycleRefreshMissonDto> _tempCycleRefresMissDtoList = new List<PlayerCycleRefreshMissonDto>();
    void Awake()
    {
        // Loaded in Awake so both templates exist before any SetData call builds rows.
        missionItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(missionItemAddress) as GameObject;
        showItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(showItemAddress) as GameObject;
    }

    void Start()
    {
        // OnDestroy removes these handlers; a new delegate over the same instance method compares
        // equal, so -= removes this subscription.
        MissionManager.Instance.GetMinssionModel().callMissionUpdate += new MissionModel.Event_Mission_Update(MissionUpdate);
        PlayerModel.Instance.OnPlayerUpgrade += new PlayerModel.OnPlayerUpgradeDelegate(OnPlayerUpgrade);
    }
    /// <summary>
    /// 玩家升级，任务改变
    /// </summary>
    /// <param name="dto"></param>
    void OnPlayerUpgrade(XYPlayerDto dto)
    {
        // Experience and copper rewards scale with grade, so after a level-up the whole snapshot
        // is fetched again and SetData reselects the first row, which recomputes the reward
        // labels. A response that is not a CycleRefreshMissonDto is ignored.
        GeneralRequest methond = MissionService.openCycleRefresh();
        ServiceRequestAction.requestServer(methond, "openCycleRefresh", delegate(GeneralResponse e)
        {
            CycleRefreshMissonDto cycleRefreshMissonDto = e as CycleRefreshMissonDto;
            if (cycleRefreshMissonDto == null)
            {
                return;
            }
            SetData(cycleRefreshMissonDto);

        });

    }
    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetData(CycleRefreshMissonDto cycleRefreshMissonDto)
    {
        // Stored first because SetMissionItem, JudgeRewarded and JudgeRefreshBtn all read the
        // snapshot field rather than the argument.
        _cycleRefreshMissonDto = cycleRefreshMissonDto;
        SetMissionItem(_cycleRefreshMissonDto.missions);
        JudgeRewarded();
        JudgeRefreshBtn();
    }

    /// <summary>
    /// 判断 是否已经领取过奖励，
    /// </summary>
    void JudgeRewarded()
    {
        // Three outcomes: already claimed, target met but unclaimed (claimable), or target not
        // met.
        if (_cycleRefreshMissonDto.rewarded)
        {
            //领取过奖励，不可领取
            SetAwardBtnAndEffect(false);
        }
        else
        {
            // For example, overCount 20 with a maximum of 20 makes the award claimable. The
            // refresh button's message component is also turned off, so clicks stop reaching their
            // handler, and the button is greyed.
            if (_cycleRefreshMissonDto.overCount >= MissionManager.Instance.GetMinssionModel().GetCycleRefreshMissionMaxCount())
            {
                //奖励未领，但条件已达成，可领
                SetAwardBtnAndEffect(true);
                if (refreshBtn == null)
                {
                    return;
                }
                refreshBtn.GetComponent<UIButtonMessage>().enabled = false;
                refreshBtn.UpdateColor(false, true);
            }
            else
            {
                //奖励未领取，奖励领取条件未达成，不可领取
                SetAwardBtnAndEffect(false);
            }
        }
    }
    /// <summary>
    /// Runs after JudgeRewarded in SetData and after a completion, so its collider state is the
    /// last one applied to the refresh button.
    /// </summary>
    void JudgeRefreshBtn()
    {
        if (refreshBtn == null)
        {
            return;
        }
        // Same threshold as JudgeRewarded, but it does not look at rewarded. Once the target is
        // met, refresh stays off even after the reward is claimed. Turning off the BoxCollider
        // stops NGUI from delivering clicks to the button.
        if (_cycleRefreshMissonDto.overCount >= MissionManager.Instance.GetMinssionModel().GetCycleRefreshMissionMaxCount())
        {
            refreshBtn.GetComponent<BoxCollider>().enabled = false;
            refreshBtn.UpdateColor(false, true);
        }
        else
        {
            refreshBtn.GetComponent<BoxCollider>().enabled = true;
            refreshBtn.UpdateColor(true, true);
        }
    }
    /// <summary>
    /// Keeps the glow effect, the click collider and the button tint in step: true shows all three,
    /// false hides them.
    /// </summary>
    void SetAwardBtnAndEffect(bool b)
    {
        effectObj.SetActive(b);
        awardBtn.GetComponent<BoxCollider>().enabled = b;
        awardBtn.UpdateColor(b, true);
    }

    /// <summary>
    /// 设置任务Item
    /// </summary>
    void SetMissionItem(List<PlayerCycleRefreshMissonDto> missions)
    {

        // A null or empty list leaves the existing rows, count label, countdown and selection
        // unchanged.
        if (missions == null || missions.Count == 0)
        {
            return;
        }
        // More missions than rows: reuse every existing row and clone the rest. Otherwise reuse
        // rows and hide the extras. For example, 5 rows and 3 missions leaves rows 3 and 4 hidden.
        if (_missionItemList.Count < missions.Count)
        {

            for (int i = 0; i < missions.Count; i++)
            {


                if (i < _missionItemList.Count)
                {
                    _missionItemList[i].gameObject.SetActive(true);
                    _missionItemList[i].SetData(missions[i], CallBackSelectMissionItem, CallBackOnClickMissionBtn);
                    _missionItemList[i].gameObject.name = missions[i].orderId + string.Empty;
                }
                else
                {
                    // AddChild parents the clone under the table; the new row is registered in the
                    // pool only after its data is set.
                    GameObject missionItemGameObject = NGUITools.AddChild(missionItemTable.gameObject, missionItemPrefab);
                    missionItemGameObject.GetComponent<BountyMissionsItem>().SetData(missions[i], CallBackSelectMissionItem, CallBackOnClickMissionBtn);
                    missionItemGameObject.name = missions[i].orderId + string.Empty;
                    _missionItemList.Add(missionItemGameObject.GetComponent<BountyMissionsItem>());
                }
            }
        }
        else
        {

            for (int i = 0; i < _missionItemList.Count; i++)
            {
                if (i < missions.Count)
                {
                    _missionItemList[i].gameObject.SetActive(true);
                    _missionItemList[i].SetData(missions[i], CallBackSelectMissionItem, CallBackOnClickMissionBtn);
                    _missionItemList[i].gameObject.name = missions[i].orderId + string.Empty;

                }
                else
                {
                    _missionItemList[i].gameObject.SetActive(false);
                }
            }



        }

        // Asks the UITable to lay out its children again on its next update, because rows may have
        // been added or hidden.
        missionItemTable.repositionNow = true;
        // Shows completions against the configured maximum, for example 3/20.
        countLbl.text = I18nMessagesManager.gettext("[A4EAF4]完成次数：[-] ") + _cycleRefreshMissonDto.overCount + "/" + MissionManager.Instance.GetMinssionModel().GetCycleRefreshMissionMaxCount() + string.Empty;
        if (_cycleRefreshMissonDto.remainRefreshTimes > 0)
        {
            // Same key that OnDestroy cancels. UpdateTime is called on each tick and WhenFinish at
            // the end. The value is treated as milliseconds, as UpdateTime's conversion shows.
            CoolDownManager.Instance.SetupCoolDown("cycleRefreshMissionDto", _cycleRefreshMissonDto.remainRefreshTimes, UpdateTime, WhenFinish);
        }
        else
        {
            refreshTimeLbl.text = string.Empty;
        }
        // The mission list here is non-empty, so row 0 is active. Selecting it refreshes the
        // reward icons, the labels and the give-up button.
        if (_missionItemList.Count > 0)
        {
            CallBackSelectMissionItem(_missionItemList[0]);
        }
    }
    /// <summary>
    /// 更新赏金任务刷新时间
    /// </summary>
    /// <param name="remainTime"></param>
    void UpdateTime(long remainTime)
    {
        // For example, 3,725,000 ms becomes 1 h 2 min 5 s and shows as 01:02:05.
        TimeSpan ts = TimeSpan.FromMilliseconds(remainTime);
        refreshTimeLbl.text = string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
    }
    //第一次获取赏金配置表的时间是服务器的时间
    void WhenFinish()
    {
        // The countdown ended: clear the label and reload the full snapshot. A failed request only
        // shows a red tip.
        refreshTimeLbl.text = string.Empty;
        GeneralRequest methond = MissionService.openCycleRefresh();
        ServiceRequestAction.requestServer(methond, "openCycleRefresh", delegate(GeneralResponse e)
        {
            CycleRefreshMissonDto cycleRefreshMissonDto = e as CycleRefreshMissonDto;
            SetData(cycleRefreshMissonDto);
        }, delegate(ErrorResponse e)
        {

            TipManager.AddRedTip(e.message);
        });
    }
    /// <summary>
    /// 选择Mission Item回调函数执行
    /// </summary>
    /// <param name="bountyMissionItem"></param>
    void CallBackSelectMissionItem(BountyMissionsItem bountyMissionItem)
    {
        // The previous row is deselected first, so at most one row is highlighted. A null argument
        // clears the selection and still hides the tip.
        if (_bountyMissionItem != null)
        {
            _bountyMissionItem.SetSelect(false);
        }
        _bountyMissionItem = bountyMissionItem;
        if (_bountyMissionItem != null)
        {
            _bountyMissionItem.SetSelect(true);
            SetReward(bountyMissionItem._playerCycleRefreshMissonDto);
            SetRightBtnState();
            expLbl.text = I18nMessagesManager.gettext("[A4EAF4]经验: [-]") + GetExpInMissionForCycle(_bountyMissionItem._playerCycleRefreshMissonDto.rewardLevel);
            // A copper amount of 0 leaves its label blank instead of showing zero.
            if (GetSliverInMissionForCycle(_bountyMissionItem._playerCycleRefreshMissonDto.rewardLevel) == 0)
            {
                sliverLbl.text = string.Empty;
            }
            else
            {
                sliverLbl.text = I18nMessagesManager.gettext("[A4EAF4]铜贝: [-]") + GetSliverInMissionForCycle(_bountyMissionItem._playerCycleRefreshMissonDto.rewardLevel);
            }
        }
        OnClickHideShoItemTip();
    }
    /// <summary>
    /// 停止赏金任务完成后，完成次数增加
    /// </summary>
    /// <param name="missionState">任务状态</param>
    void CallBackOnClickMissionBtn(int missionState)
    {
        // Row status codes: 0 hides give-up; 3 counts a finished mission locally, pushes the
        // updated snapshot to the mission model and reruns both button checks; any other value
        // shows give-up.
        if (missionState == 0)
        {
            giveUpBtn.gameObject.SetActive(false);
        }
        else if (missionState == 3)
        {
            giveUpBtn.gameObject.SetActive(false);
            _cycleRefreshMissonDto.overCount = _cycleRefreshMissonDto.overCount + 1;
            MissionManager.Instance.GetMinssionModel().UpdateCycleRefreshMissonDto(_cycleRefreshMissonDto);
            countLbl.text = I18nMessagesManager.gettext("[A4EAF4]完成次数：[-] ") + _cycleRefreshMissonDto.overCount + "/" + MissionManager.Instance.GetMinssionModel().GetCycleRefreshMissionMaxCount() + string.Empty;
            JudgeRewarded();
            JudgeRefreshBtn();
        }
        else
        {
            giveUpBtn.gameObject.SetActive(true);
        }
        OnClickHideShoItemTip();
    }
    /// <summary>
    /// 设置奖品
    /// </summary>
    void SetReward(PlayerCycleRefreshMissonDto missionDto)
    {
        if (showItemList == null)
        {
            showItemList = new List<ShowItemPrefabController>();
        }
        // A missing reward level returns early and leaves the previous icons visible. A missing
        // item config hides every icon.
        CycleRefreshRewardLevel rewardLeve = DataCache.getDtoByCls<CycleRefreshRewardLevel>(missionDto.rewardLevel);
        if (rewardLeve == null)
        {
            return;
        }
        ItemConfig missionItems = DataCache.getDtoByCls<ItemConfig>(rewardLeve.itemConfigId);

        if (missionItems == null)
        {
            for (int i = 0; i < showItemList.Count; i++)
            {
                showItemList[i].gameObject.SetActive(false);
            }
            return;
        }
        // itemId and itemCount are read as parallel lists indexed together. The grow-or-hide logic
        // is the same as for mission rows.
        if (missionItems.itemId.Count >= showItemList.Count)
        {
            for (int i = 0; i < missionItems.itemId.Count; i++)
            {
                if (i < showItemList.Count)
                {
                    showItemList[i].gameObject.SetActive(true);
                    showItemList[i].SetData(missionItems.itemId[i], missionItems.itemCount[i], CallBackSelectShowItem);
                }
                else
                {
                    GameObject showItemGameObject = NGUITools.AddChild(rewardTable.gameObject, showItemPrefab);
                    showItemGameObject.GetComponent<ShowItemPrefabController>().SetData(missionItems.itemId[i], missionItems.itemCount[i], CallBackSelectShowItem);
                    showItemList.Add(showItemGameObject.GetComponent<ShowItemPrefabController>());
                }
            }
        }
        else
        {
            for (int i = 0; i < showItemList.Count; i++)
            {
                if (i < missionItems.itemId.Count)
                {
                    showItemList[i].gameObject.SetActive(true);
                    showItemList[i].SetData(missionItems.itemId[i], missionItems.itemCount[i], CallBackSelectShowItem);
                }
                else
                {
                    showItemList[i].gameObject.SetActive(false);
                }
            }
        }
        rewardTable.repositionNow = true;
    }
    /// <summary>
    /// 赏金任务经验
    /// </summary>
    /// <returns></returns>
    public static int GetExpInMissionForCycle(int rewardLevel)
    {
        // Experience is grade × expFactor1 + expFactor2. For example, grade 30 with factors 100
        // and 500 gives 3500. An unknown reward level gives 0.
        int missionState = 0;
        CycleRefreshRewardLevel rewardLeve = DataCache.getDtoByCls<CycleRefreshRewardLevel>(rewardLevel);
        if (rewardLeve == null)
        {
            return 0;
        }
        missionState = (PlayerModel.Instance.GetPlayer().grade) * (rewardLeve.expFactor1) + rewardLeve.expFactor2;
        return missionState;
    }
    /// <summary>
    /// 获得赏金任务铜贝
    /// </summary>
    /// <param name="rewardLevel"></param>
    /// <returns></returns>
    public static int GetSliverInMissionForCycle(int rewardLevel)
    {
        int missionState = 0;
        CycleRefreshRewardLevel rewardLeve = DataCache.getDtoByCls<CycleRefreshRewardLevel>(rewardLevel);
        if (rewardLeve == null)
        {
            return 0;
        }
        // Copper uses the same formula with the silver factors; 0 makes the selection handler
        // blank the label.
        missionState = (PlayerModel.Instance.GetPlayer().grade) * (rewardLeve.sliverFactor1) + rewardLeve.sliverFactor2;
        return missionState;
    }
    /// <summary>
    /// 设置右方按钮的附加状态
    /// </summary>
    void SetRightBtnState()
    {
        if (giveUpBtn == null)
        {
            return;
        }
        // Give-up is hidden for idle or reward-completed missions and shown for every other
        // status.
        if (_bountyMissionItem._playerCycleRefreshMissonDto.status == (int)MissionStatusEnum.MISSION_IDLE_NOTICE || _bountyMissionItem._playerCycleRefreshMissonDto.status == (int)MissionStatusEnum.MISSION_REWARED_COMPLETE)
        {
            giveUpBtn.gameObject.SetActive(false);
        }
        else
        {
            giveUpBtn.gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// 点击物品后执行的操作
    /// </summary>
    void CallBackSelectShowItem(ShowItemPrefabController showItemCotroller)
    {

        if (showTip != null)
        {
            showTip.gameObject.SetActive(true);
            // Places the tip 300 units left of and 50 below the clicked icon, at z -2 so it draws
            // in front.
            showTip.transform.localPosition = new Vector3(showItemCotroller.transform.localPosition.x - 300, showItemCotroller.transform.localPosition.y - 50, -2);
            showTip.SetData(showItemCotroller.generalItem);
        }

    }
    /// <summary>
    /// 刷新按钮事件
    /// </summary>
    void RefreshBtn()
    {
        OnClickHideShoItemTip();
        // The check is true only when no row is idle or reward-completed, meaning every mission is
        // in progress, and then refresh is refused. An empty pool gives false, so refresh goes
        // ahead.
        if (CheckIsNotAllMissionInProgress())
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("所有任务正在进行中，无法进行刷新"));
            return;
        }
        else
        {
            // The refresh cost comes from static config with a default of 0. If the player cannot
            // pay, a top-up prompt opens instead; confirming it closes this module before the
            // payment module opens.
            if (PlayerModel.Instance.GetPlayer().wealth.gold < AppUtils.GetStaticConfigValue(XYStaticConfigs.CYCLEREFRESHMISS_REFRESH_GOLD, 0))
            {
                string message = I18nMessagesManager.gettext("需要") + AppUtils.GetStaticConfigValue(XYStaticConfigs.CYCLEREFRESHMISS_REFRESH_GOLD, 0) + I18nMessagesManager.gettext("元宝,您的元宝数量不足，是否立即进行充值？");
                ProxyMainPremiusView.premiumsWindowId = WindowManager.openConfirmWindowUserDefault(message, I18nMessagesManager.gettext("充值"), delegate
                {
                    OnCloseBtn();
                    ProxyPayModule.Open( -23);
                }, I18nMessagesManager.gettext("稍后再说"), null,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL,false);
                return;
            }
            // This flag is set from the confirmation's checkbox. Once set, later refreshes send
            // the request without asking again.
            if (GameTempDateManager.Instance._IsUseGoldForRefreshMission)
            {
                GeneralRequest missionMethod = MissionService.cycleRefresh();
                ServiceRequestAction.requestServer(missionMethod, "cycleRefresh", CycleRefreshSuccess, CycleRefresFail);
            }
            else
            {
                 WindowManager.openConfirmCheckBoxWindowUserDefault(I18nMessagesManager.gettext("刷新任务需要消耗") + AppUtils.GetStaticConfigValue(XYStaticConfigs.CYCLEREFRESHMISS_REFRESH_GOLD, 0) + I18nMessagesManager.gettext("元宝"),
              I18nMessagesManager.gettext("确定"), delegate()
              {
                  GeneralRequest missionMethod = MissionService.cycleRefresh();
                  ServiceRequestAction.requestServer(missionMethod, "cycleRefresh", CycleRefreshSuccess, CycleRefresFail);
              }, I18nMessagesManager.gettext("取消"), null, I18nMessagesManager.gettext("不再提示"), delegate(bool b)
              {
                  // The checkbox callback writes the flag on each toggle, whichever button closes
                  // the window.
                  GameTempDateManager.Instance._IsUseGoldForRefreshMission = b;
              });
            }
        }



    }
    //刷新任务后，服务器的回调
    void CycleRefreshSuccess(GeneralResponse e)
    {
        // The refresh reply is a full snapshot, so the whole panel is rebuilt through SetData.
        CycleRefreshMissonDto cycleRefreshMissonDto = e as CycleRefreshMissonDto;
        SetData(cycleRefreshMissonDto);
    }
    void CycleRefresFail(ErrorResponse e)
    {

        TipManager.AddRedTip(e.message);
    }
    /// <summary>
    /// 判断赏金任务中是否存在非进行中的任务
    /// </summary>
    /// <returns></returns>
    bool CheckIsNotAllMissionInProgress()
    {
        // Starts true and flips to false at the first idle or reward-completed row.
        bool b = true;
        if (_missionItemList.Count == 0)
        {
            return false;
        }
        for (int i = 0; i < _missionItemList.Count; i++)
        {
            if (_missionItemList[i]._playerCycleRefreshMissonDto.status == (int)MissionStatusEnum.MISSION_IDLE_NOTICE || _missionItemList[i]._playerCycleRefreshMissonDto.status == (int)MissionStatusEnum.MISSION_REWARED_COMPLETE)
            {
                b = false;
                break;
            }
        }
        return b;
    }
    /// <summary>
    /// 放弃赏金任务
    /// </summary>
    void GiveUpMissionBtn()
    {
        // Drops the selected mission by its missionId, so a row must have been selected first.
        GeneralRequest missionMethod = MissionService.drop(_bountyMissionItem._playerCycleRefreshMissonDto.missionId);

        ServiceRequestAction.requestServer(missionMethod, "GiveUpMission", GiveUpMissionSuccess, GiveUpMissionFail);

    }
    void GiveUpMissionSuccess(GeneralResponse e)
    {
        // After the server accepts, the row is reset locally to idle and its start state, and the
        // mission is removed from the model without fetching a new snapshot.
        _bountyMissionItem._playerCycleRefreshMissonDto.status = (int)MissionStatusEnum.MISSION_IDLE_NOTICE;
        _bountyMissionItem.SetStartState();
        OnClickHideShoItemTip();
        MissionManager.Instance.GetMinssionModel().RemoveMission(_bountyMissionItem._playerCycleRefreshMissonDto.missionId);
    }
    void GiveUpMissionFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }



    void OnDestroy()
    {
        // Cancels the countdown so UpdateTime and WhenFinish are not called after the view is
        // gone, then removes both handlers that Start added.
        CoolDownManager.Instance.CancelCoolDown("cycleRefreshMissionDto");
        MissionManager.Instance.GetMinssionModel().callMissionUpdate -= new MissionModel.Event_Mission_Update(MissionUpdate);
        PlayerModel.Instance.OnPlayerUpgrade -= new PlayerModel.OnPlayerUpgradeDelegate(OnPlayerUpgrade);
    }
    /// <summary>
    /// 任务更新
    /// </summary>
    void MissionUpdate(PlayerMissionDto dto)
    {
        // Matches rows by missionId, copies the new status into the row's data, then calls the
        // row's SetData again with the same callbacks so the row redraws.
        for (int i = 0; i < _missionItemList.Count; i++)
        {
            if (_missionItemList[i]._playerCycleRefreshMissonDto.missionId == dto.missionId)
            {
                _missionItemList[i]._playerCycleRefreshMissonDto.status = dto.status;
                _missionItemList[i].SetData(_missionItemList[i]._playerCycleRefreshMissonDto, CallBackSelectMissionItem, CallBackOnClickMissionBtn);

            }
        }
    }
    void OnCloseBtn()
    {
        ProxyBountyMissionsModule.Close();
    }
    void OnClickHideShoItemTip()
    {
        if (showTip == null)
        {
            return;
        }
        showTip.gameObject.SetActive(false);
    }
    /// <summary>
    /// 重置任务列表顺序  初始顺序是0，1，2，所以根据情况来判断新的任务
    /// </summary>
    /// <param name="missions"></param>
    /// <returns></returns>
    List<PlayerCycleRefreshMissonDto> ResetMissionDtoListInde(List<PlayerCycleRefreshMissonDto> missions)
    {
        // Returns null when there is no reference order or no missions; otherwise builds a list
        // with capacity equal to the mission count.
        if (_tempCycleRefresMissDtoList.Count == 0)
        {
            return null;
        }
        if (missions == null || missions.Count == 0)
        {
            return null;
        }
        List<PlayerCycleRefreshMissonDto> tempList = new List<PlayerCycleRefreshMissonDto>(missions.Count);
        for (int i = 0; i < missions.Count; i++)
        {
            JudgeNewAndOldMissionDto(missions[i], tempList);
        }
        return tempList;
    }
    /// <summary>
    /// 判断missionDto数据是否为新的任务
    /// </summary>
    /// <param name="dto"></param>
    void JudgeNewAndOldMissionDto(PlayerCycleRefreshMissonDto dto, List<PlayerCycleRefreshMissonDto> tempList)
    {
        // A mission found in the reference list at index i is inserted at position i; otherwise
        // the method looks for an empty slot at the same index.
        for (int i = 0; i < _tempCycleRefresMissDtoList.Count; i++)
        {
            if (_tempCycleRefresMissDtoList[i].missionId == dto.missionId)
            {
                tempList.Insert(i, dto);
                break;
            }
            else
            {
                if (tempList[i] == null)
                {
                    tempList[i] = dto;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// 赏金任务的领取按钮
    /// </summary>
    void GetAllRewardBtn()
    {
        // Guards run in order: the completion target must be met, then the bag must have room.
        // Only then is the claim sent.
        if (MissionManager.Instance.GetMinssionModel().GetCycleRefreshMissionMaxCount() > _cycleRefreshMissonDto.overCount)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("需完全所有的任务才能领取"));
            return;
        }
        if (PacketModel.Instance.IsFull())
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("背包已满"));
            return;
        }
        GeneralRequest awardMethod = MissionService.rewardCycleRefresh();
        ServiceRequestAction.requestServer(awardMethod, string.Empty, delegate(GeneralResponse e)
        {
            // On success the claim is recorded in the local snapshot and the award button and
            // effect are turned off; no error callback is passed.
            _cycleRefreshMissonDto.rewarded = true;
            SetAwardBtnAndEffect(false);
        });
    }
    void OnClickHelpBtn()
    {

        // Opens the help window using the bounty-mission help id.
        AppUtils.ShowHelpWindow((int)HelpConstIdEnum.HELP_CONST_ID_BOUNTYMISSION);
    }

}
