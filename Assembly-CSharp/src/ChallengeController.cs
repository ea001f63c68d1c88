/*
 * Drives the ranked challenge lobby screen: it shows the player's challenge stats and an opponent
 * list, starts fights, buys extra attempts and shows reward tips for ranks 1 to 10. Start builds
 * five opponent cells and three leapfrog cells from the prefab loaded in Awake, then enter starts
 * the notify listener and requests the lobby data. The callback stores that data in _dto, starts a
 * timer and fills the labels and cells. Timer ticks count down the cooldown and each opponent's
 * protect time, and server notifications handled in ExcuteDto patch _dto and the labels. Quit
 * undoes the timer, the wealth subscription and the listener, destroys the opponent cells and
 * tells the server the player left.
 */
using System;
using System.Collections.Generic;
using cn.gecko.broadcast;
using cn.gecko.player.data;
using UnityEngine;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.rank.data;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;

public class ChallengeController : MonoBehaviour, IDtoListenerExcute
{
    public UIPanel infoPane;//主弹出层
    public UILabel resultTF;//结果
    public UILabel rankingTF;//排名
    public UILabel fightingTF;//战斗力
    public UILabel countTF;//次数
    public UILabel timeTF;//时间
    public UILabel topTF;//最高纪录
    public UIButton speedUpBtn;
    public UIGrid enemyGroup;//敌人 grid
    public UIButton rewardButton;//领奖按钮
    public UILabel lyqlbl;//领取奖励
    public GameObject rewardTipsGroup;//奖励tips
    public UILabel rewardTips;//奖励tips
    public UISprite rankSelectSprite;//排名选择框
    public WindowTimerView windowTimerView;
    public GameObject btnEff;
    public UILabel winCountLabel;
    public UILabel topWinStreaklbl;
    public UIButton addCountBtn;//增加挑战次数
    public UIButton challengeBtn;//挑战按钮
    public UILabel challengeTipsLbl;//当活动开启时，只有百强才能发起挑战按钮，icon会变成紫金
    public GameObject leapfrogChallengePanel;
    public UIGrid leapfrogChallengeEnemyGroup;
    /// <summary>
    /// Cells of the main opponent grid, in the order they were added, which is the order
    /// upDateChallengeList fills them in; Quit destroys their game objects.
    /// </summary>
    List<ChallengeCell> enemyCells;
    MultipleNotifyListener _listener;
    MonoTimer _timer;
    /// <summary>
    /// Lobby snapshot. It stays null until the lobby data arrives, and most handlers below read its
    /// challengeInfo without a null check, so they rely on that data having arrived first.
    /// </summary>
    ChallengeLobby _dto;
    List<string> _records;
    /// <summary>
    /// Loaded once in Awake and shared by both add methods; if it is null, no cells are created and
    /// both cell lists stay empty.
    /// </summary>
    GameObject mEnemyCellPrefab = null;
    List<ChallengeCell> leapfrogEnemyCells;
    bool goToPvpBattle;

    void Awake()
    {
        // Awake runs before Start, so the prefab is ready when Start builds the cells.
        mEnemyCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/Challenge/ChallengeCell") as GameObject;
    }
    void Start()
    {
        
        leapfrogChallengePanel.SetActive(false);
        this.speedUpBtn.gameObject.SetActive(false);
        _records = new List<string>();
        enemyCells = new List<ChallengeCell>();
        leapfrogEnemyCells = new List<ChallengeCell>();
        NGUITools.SetActive(windowTimerView.gameObject, false);
        // Only these five cells exist in the main grid, so players past the fifth in a longer list
        // are never shown.
        addEnemyCell(1);
        addEnemyCell(2);
        addEnemyCell(3);
        addEnemyCell(4);
        addEnemyCell(5);
        addLeapfrogEnemyCell(1);
        addLeapfrogEnemyCell(2);
        addLeapfrogEnemyCell(3);
        
        // enter runs after the cells exist because the data callback's onUpdate walks enemyCells.
        enter();
    }
    void Update()
    {

    }

    void addEnemyCell(int index)
    {
        GameObject prefab = mEnemyCellPrefab;
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null", true);
            return;
        }
        // The copy is parented under the grid, and Reposition re-lays out the grid after each
        // added cell.
        GameObject child = NGUITools.AddChild(enemyGroup.gameObject, prefab);
        child.name = "ChallengeCell_" + index;
        ChallengeCell challengeCell = child.GetComponent<ChallengeCell>();
        // Clearing makes a new cell show empty until setData gives it a player.
        challengeCell.clear();
        enemyCells.Add(challengeCell);
        enemyGroup.Reposition();
    }

    void addLeapfrogEnemyCell(int index)
    {
        GameObject prefab = mEnemyCellPrefab;
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null", true);
            return;
        }
        GameObject child = NGUITools.AddChild(leapfrogChallengeEnemyGroup.gameObject, prefab);
        child.name = "ChallengeCell_" + index;
        ChallengeCell challengeCell = child.GetComponent<ChallengeCell>();
        challengeCell.clear();
        leapfrogEnemyCells.Add(challengeCell);
        leapfrogChallengeEnemyGroup.Reposition();
    }

    #region 消息Dto监听
    void startNotifyListener()
    {
        // The null guard stops repeated enter calls from registering a second listener; the
        // listener is started with this object, whose ExcuteDto handles the five registered types.
        if (_listener == null)
        {
            _listener = new MultipleNotifyListener();
            _listener.AddNotify(typeof(ChallengeCountNotify));
            _listener.AddNotify(typeof(ChallengeNotify));
            _listener.AddNotify(typeof(ChallengeRecordDto));
            _listener.AddNotify(typeof(ChallengeInviteResultDto));
            _listener.AddNotify(typeof(ChallengeWinStreakNotify));
            _listener.Start(this);
        }
    }

    void stopNotifyListener()
    {
        if (_listener != null)
        {
            _listener.Stop();
            // Nulling lets a later enter create a fresh listener.
            _listener = null;
        }
    }

    public void ExcuteDto(object notify)
    {
        if (notify is ChallengeNotify)
        {
            int currentRank = (notify as ChallengeNotify).rank;
            //刷新挑战列表
            if (_dto != null && _dto.challengeList != null && _dto.challengeList.playerDtos != null && _dto.challengeList.playerDtos.Count > 0)
            {
                List<ChallengePlayerDto> playerDtos = _dto.challengeList.playerDtos;
                ChallengePlayerDto first = playerDtos[0];
                ChallengePlayerDto last = playerDtos[playerDtos.Count - 1];
                // The opponent list is only reloaded when the rank in the notify falls between the
                // first and last listed ranks. The check takes the lower and the higher of those
                // two ranks, so it holds whether or not upDateChallengeList has sorted the list by
                // descending rank.
                if (currentRank >= Math.Min(first.rank, last.rank) && currentRank <= Math.Max(first.rank, last.rank))
                {
                    refreshChallengeList();
                }
            }
           
            // The notify's amount is passed to refreshMineChallenge, which hands it with the old
            // and new ranks to the battle report.
            int rewardAmount = (notify as ChallengeNotify).amount;
            //刷新个人挑战信息信息界面
            refreshMineChallenge((notify as ChallengeNotify).amount);
        }

        // A record is appended to challengeInfo's list, creating the info object or the list if
        // missing; nothing on screen is redrawn here.
        if (notify is ChallengeRecordDto)
        {
            if (_dto.challengeInfo == null)
            {
                _dto.challengeInfo = new ChallengeInfo();
            }
            if (_dto.challengeInfo.recordDtos == null)
            {
                _dto.challengeInfo.recordDtos = new List<ChallengeRecordDto>();
            }
            _dto.challengeInfo.recordDtos.Add(notify as ChallengeRecordDto);
        }

        if (notify is ChallengeInviteResultDto)
        {//被邀请端timer timeout或 挑战端cancel timer被取消
            ChallengeInviteResultDto inviteResult = notify as ChallengeInviteResultDto;
            // Code 5 requests manualStart for the target and plays the returned battle, code 4
            // stops the countdown window if it is showing, and any other code is ignored.
            if (inviteResult.code == 5)
            {//被邀请端直接发起战斗 发送一个manualstart消息
                ServiceRequestAction.requestServer(ChallengeService.manualStart(inviteResult.targetId), I18nMessagesManager.gettext("挑战玩家"), delegate(GeneralResponse e)
                {
                    // The view is closed (Quit, then the base UI) before the battle plays, so the
                    // timer and listener are already stopped by then.
                    onCloseBtn();
                    GameVideo dto = e as GameVideo;
                    BattleManager.Instance.PlayBattle(dto, false, false, string.Empty);
                    ChallengeUIInfoModel.Instance.UpdateChallengeRemainCount(false);
                    ChallengeUIInfoModel.Instance.JugdeChallTimeAndCount();
                });
            }
            else if (inviteResult.code == 4)
            {
                if (windowTimerView != null && NGUITools.GetActive(windowTimerView.gameObject)) windowTimerView.StopTimer();
            }
            // Returning here keeps the later type checks from running for this notify.
            return;
        }

        if(notify is ChallengeCountNotify)
        {
            ChallengeCountNotify countNotify = notify as ChallengeCountNotify;
            // The three count fields are overwritten and only the count label is redrawn; for
            // example remainCount 3 and maxCount 5 show "3/5" in green after the label.
            _dto.challengeInfo.buyCount = countNotify.buyCount;  
            _dto.challengeInfo.maxCount = countNotify.maxCount;
            _dto.challengeInfo.remainCount = countNotify.remainCount;
            countTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余挑战次数 "), "A7EAF4") + AppUtils.createColorText(_dto.challengeInfo.remainCount + "/" + _dto.challengeInfo.maxCount, "1eff2e");
            return;
        }

        if( notify  is ChallengeWinStreakNotify )
        {   
            ChallengeWinStreakNotify winStreakNotify = notify as ChallengeWinStreakNotify;
            // Only the stored streak and its label change; the rest of the screen is left as is.
            _dto.challengeInfo.winStreak = winStreakNotify.winStreak;
            if (winCountLabel != null) winCountLabel.text = winStreakNotify.winStreak.ToString();
        }
    }
    #endregion

    #region 界面更新
    /// <summary>
    /// Redraws the info labels, then the opponent list, both from the current _dto.
    /// </summary>
    void onUpdate()
    {
        upDateChallengeInfo(_dto.challengeInfo);
        upDateChallengeList(_dto.challengeList);
    }

    void upDateChallengeInfo(ChallengeInfo dto)
    {
        if (countTF != null) countTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余挑战次数:"), "A7EAF4") + AppUtils.createColorText(dto.remainCount + "/" + dto.maxCount, "1eff2e");
        // The add-count button is hidden on every redraw, whatever the counts are.
        if (addCountBtn != null) NGUITools.SetActiveSelf(addCountBtn.gameObject, false);
        // coolTime is the remaining cooldown that onTimer lowers by 1 per tick; the label is
        // cleared once it reaches 0.
        if (dto.coolTime > 0)
        {
            if (timeTF != null) timeTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("挑战冷却:"), "A7EAF4") + DateUtil.getTimeString(dto.coolTime, false);
        }
        else
        {
            if (timeTF != null) timeTF.text = string.Empty;
        }

        if (rankingTF != null) rankingTF.text = AppUtils.createColorText(dto.rank.ToString(), "1eff2e");
        if (fightingTF != null) fightingTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("我的战斗力: "), "A7EAF4") + dto.fighting;
        if (topTF != null) topTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("最高排名: "), "A7EAF4") + AppUtils.createColorText(dto.topRank.ToString(), "1eff2e");
        if (rewardButton != null)
        {
            // Status 1 shows the reward button and its effect; OnGetMyReward sets status 2 locally
            // and hides both.
            rewardButton.gameObject.SetActive(dto.status == 1);
            btnEff.SetActive(dto.status == 1);
        }
        if (winCountLabel != null) winCountLabel.text = dto.winStreak.ToString();
    }

    void onCdTimeUpdate()
    {
        // Redraws only the cooldown label, with the same text as upDateChallengeInfo.
        if (_dto.challengeInfo.coolTime > 0)
        {
            timeTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("挑战冷却:"), "A7EAF4") + DateUtil.getTimeString(_dto.challengeInfo.coolTime, false);
        }
        else
        {
            timeTF.text = string.Empty;
        }
    }

    void upDateChallengeList(ChallengeList dto)
    {
        // The sort is in place, so the list held in _dto is reordered too; ranks 12, 15, 10 become
        // 15, 12, 10.
        if (dto != null) dto.playerDtos.Sort(SortChallengePlayerByRank);
        for (int i = 0; i < enemyCells.Count; i++)
        {
            ChallengeCell cell = enemyCells[i];
            if (cell)
            {
                // Cells past the end of the list are cleared; with 3 players, cells 4 and 5 show
                // empty.
                if (dto != null && dto.playerDtos.Count > i)
                {
                    cell.setData(dto.playerDtos[i], this);
                }
                else
                {
                    cell.clear();
                }
            }
        }
    }
    #endregion
    #region 开启挑战系统
    public void enter()
    {
        startNotifyListener();
        // The pane stays hidden until onEnter receives the lobby data and shows it.
        NGUITools.SetActive(infoPane.gameObject, false);
        ChallengeUIInfoModel.Instance.SendRequestToService(false, CallBackGetData, true);
    }

    void CallBackGetData(ChallengeLobby challengeLobby)
    {
       onEnter(challengeLobby);
    }
    #endregion
    void onEnter(ChallengeLobby challengeLobby)
    {
        // Quit removes this subscription; each onEnter adds it again.
        PlayerModel.Instance.OnWealthChanged += OnWealthChanged;
        NGUITools.SetActive(infoPane.gameObject, true);
        _dto = challengeLobby;
        // lyqlbl shows the player's copper, and OnWealthChanged keeps it current.
        lyqlbl.text = PlayerModel.Instance.GetWealth().copper.ToString();
        // The timer starts before the first redraw; startTimer does nothing if a timer already
        // exists.
        startTimer();
        onUpdate();
        if (!string.IsNullOrEmpty(_dto.topWinStreakPlayerNickName))
        {
            // The two {} placeholders are filled in order: the streak count, then the nickname.
            topWinStreaklbl.text = AppUtils.toText(I18nMessagesManager.gettext("[A7EAF4]最高连胜: [-][ffa060]{}[-] {}"), _dto.topWinStreak.ToString(), _dto.topWinStreakPlayerNickName);
        }
        else
        {
            topWinStreaklbl.text = string.Empty;
        }
        GuideManager.Instance.KeepChallengeGuide();
    }

    void startTimer()
    {
        if(_timer == null)
        {
            // A timer is fetched only when none is held; onTimer is registered with an interval
            // argument of 1f, then the timer is played.
            _timer = TimerManager.GetTimer("Challenge");
            _timer.Setup2Time(1f, onTimer);
            _timer.Play();
        }
    }

    void stopTimer()
    {
        if(_timer != null)
        {
            _timer.Stop();
            // The handler is removed and the timer is handed back to the manager, and nulling
            // _timer lets startTimer build a new one later.
            _timer.RemoveHandler(onTimer);
            TimerManager.RemoveTimer(_timer);
            _timer = null;
        }
    }

    public void onTimer()
    {
        // Each tick lowers coolTime by 1 and redraws its label; from 1 it drops to 0 and
        // onCdTimeUpdate clears the label, after which no more decrements happen.
        if (_dto != null && _dto.challengeInfo != null)
        {
            if (_dto.challengeInfo.coolTime > 0)
            {
                _dto.challengeInfo.coolTime -= 1;
                onCdTimeUpdate();
            }
        }
        
        if(_dto != null && _dto.challengeList != null)
        {
            Boolean update = false;
            // Every listed player with protectTime above 0 loses 1; the list is redrawn, and so
            // re-sorted, only if at least one changed.
            foreach(ChallengePlayerDto playerDto in _dto.challengeList.playerDtos)
            {
                if(playerDto.protectTime > 0)
                {
                    playerDto.protectTime -= 1;
                    update = true;
                }
            }
            if(update) upDateChallengeList(_dto.challengeList);
        }
    }

    /// <summary>
    /// 发起挑战
    /// </summary>
    public void start(ShortXYPlayerDto player)
    {
        // The remaining-count check and then the cooldown check each show a red tip and send no
        // request.
        if(_dto.challengeInfo.remainCount == 0)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("您的挑战次数已用尽"));
            return;
        }

        if (_dto.challengeInfo.coolTime > 0)
        {
            TipManager.AddRedTip("挑战冷却中");
            return;
        }
        string id = player.id;
        autoFighting(id);
    }
    
    public void autoFighting(string playerId)
    {
        // No count or cooldown check is made here; start makes them before calling this. The
        // response is cast to GameVideo and played, then the model's count and timing are updated.
        ServiceRequestAction.requestServer(ChallengeService.start(playerId), I18nMessagesManager.gettext("挑战玩家"), delegate(GeneralResponse e)
        {
            GameVideo dto = e as GameVideo;
            BattleManager.Instance.PlayBattle(dto, false, false, string.Empty);
            ChallengeUIInfoModel.Instance.UpdateChallengeRemainCount(false);
            ChallengeUIInfoModel.Instance.JugdeChallTimeAndCount();
        });
    }

    private void stopFighting(string playerId)
    {
        ServiceRequestAction.requestServer(ChallengeService.cancelInvite(playerId), I18nMessagesManager.gettext("返回"));
    }


    /// <summary>
    /// 刷新个人挑战信息
    /// </summary>
    public void refreshMineChallenge(int rewardAmount)
    {
        // The top rank is read before the request because the response replaces challengeInfo; the
        // report then gets the new rank, the new top rank (in lastRank), the old top rank and the
        // amount.
        int lastTopRank = _dto.challengeInfo.topRank;
        ServiceRequestAction.requestServer(ChallengeService.refreshMineChallenge(), string.Empty, delegate(GeneralResponse e)
        {
            // The whole info object is replaced, and the lobby is pushed to the model before the
            // labels are redrawn.
            _dto.challengeInfo = e as ChallengeInfo;
            // 更新本地的ChallengeLobby
            ChallengeUIInfoModel.Instance.UpdateChallengeLobby(_dto);
            upDateChallengeInfo(_dto.challengeInfo);
            int currRank = _dto.challengeInfo.rank;
            int lastRank = _dto.challengeInfo.topRank;
            PvPGameReportController.setData(lastRank, currRank, lastTopRank, rewardAmount);
        });
    }

    /// <summary>
    /// 刷新挑战列表
    /// </summary>
    public void refreshChallengeList()
    {
        ServiceRequestAction.requestServer(ChallengeService.refreshChallengeList(), string.Empty, delegate(GeneralResponse e)
        {
            // Only the list is replaced, but onUpdate redraws both the info labels and the sorted
            // list.
            _dto.challengeList = e as ChallengeList;
            // 更新本地的ChallengeLobby
            ChallengeUIInfoModel.Instance.UpdateChallengeLobby(_dto);
            onUpdate();
        });
    }
    #region 界面交互
    void onRankingBtn()
    {
        GameObject go = RankPanel.OpenRankPanel();

        if (go != null)
        {
            RankPanel rankPanel = go.GetComponent<RankPanel>();

            rankPanel.PanelInfo(_dto .challengeInfo);
        }
    }
    void OnGetMyReward()
    {
        ServiceRequestAction.requestServer(RankService.receive(1), I18nMessagesManager.gettext("获取奖励"), delegate(GeneralResponse e)
        {
            // The claimed status is set only locally, after the server replies.
            _dto.challengeInfo.status = 2;
            rewardButton.gameObject.SetActive(false);
            btnEff.SetActive(false);
        });
    }
    void OnCloseTips()
    {
        rewardTipsGroup.SetActive(false);
        rankSelectSprite.gameObject.SetActive(false);
    }
    /// <summary>
    /// OnRanking1 to OnRanking10 each pass a tip position, a selector position and their rank: odd
    /// ranks sit in the left column (x -213 and -385), even ranks in the right (x 188 and 5), with
    /// y falling row by row.
    /// </summary>
    void OnRanking1()
    {
        OnRankingCell(-213f, 133f, 1);
        OnRankSelectSprite(-385f, 179f);
    }
    void OnRanking2()
    {
        OnRankingCell(188f, 133f, 2);
        OnRankSelectSprite(5f, 179f);
    }
    void OnRanking3()
    {
        OnRankingCell(-213f, 60f, 3);
        OnRankSelectSprite(-385f, 102f);
    }
    void OnRanking4()
    {
        OnRankingCell(188f, 60f, 4);
        OnRankSelectSprite(5f, 102f);
    }
    void OnRanking5()
    {
        OnRankingCell(-213f, -12f, 5);
        OnRankSelectSprite(-385f, 28f);
    }
    void OnRanking6()
    {
        OnRankingCell(188f, -12f, 6);
        OnRankSelectSprite(5f, 28f);
    }
    void OnRanking7()
    {
        OnRankingCell(-213f, -68f, 7);
        OnRankSelectSprite(-385f, -48f);
    }
    void OnRanking8()
    {
        OnRankingCell(188f, -68f, 8);
        OnRankSelectSprite(5f, -48f);
    }
    void OnRanking9()
    {
        OnRankingCell(-213f, -85f, 9);
        OnRankSelectSprite(-385f, -123f);
    }
    void OnRanking10()
    {
        OnRankingCell(188f, -85f, 10);
        OnRankSelectSprite(5f, -123f);
    }

    void OnRankingCell(float x, float y, int rank)
    {
        // With no awards found for the rank, the tip is not moved or shown, although the caller
        // still moves and shows the selector.
        RankAwards rankAwards = DataCache.getDtoByCls<RankAwards>(rank);
        if (rankAwards != null)
        {
            rewardTipsGroup.transform.localPosition = new Vector3(x, y, -5f);
            rewardTipsGroup.SetActive(true);
            showRankAwards(rankAwards);
        }
    }
    void showRankAwards(RankAwards rankAwards)
    {
        // A heading comes first, then one line per item of each config, with the name, "x" and the
        // count. itemId and itemCount are read at the same index, so itemCount must be at least as
        // long as itemId; for example items A and B with counts 2 and 1 add "Ax2" and "Bx1".
        var str = AppUtils.createColorText(I18nMessagesManager.gettext("昨日排名奖励:\n"), "f4d85b");
        for (int i = 0; i < rankAwards.itemConfigId.Count; i++)
        {
            ItemConfig itemCfg = DataCache.getDtoByCls<ItemConfig>(rankAwards.itemConfigId[i]);
            for (int j = 0; j < itemCfg.itemId.Count; j++)
            {
                GeneralItem item = DataCache.getDtoByCls<GeneralItem>(itemCfg.itemId[j]);
                int num = itemCfg.itemCount[j];
                str += AppUtils.createColorText("\n" + item.name + "x" + num, "37d82a");
            }
        }
        rewardTips.text = str;
    }
    void OnRankSelectSprite(float x, float y)
    {
        rankSelectSprite.gameObject.transform.localPosition = new Vector3(x, y, 0f);
        rankSelectSprite.gameObject.SetActive(true);
    }

    private void OnWealthChanged( WealthNotify notify )
    {
        lyqlbl.text = PlayerModel.Instance.GetWealth().copper.ToString();
    }

    void onCloseBtn()
    {
        // Quit tears the screen down before the base UI is shown.
        Quit();
        UIManager.Instance.ShowBaseUI();
    }

    //返回首次进入大厅界面
    public void CloseAndReturnDofuView(){
        onCloseBtn();
    }

    public void Quit()
    {
        // Teardown order: stop the timer, destroy the cells, stop and hide the countdown window,
        // drop the wealth subscription, stop the listener, close the view, then send quit with no
        // response handler.
        stopTimer();
        destroy();
        if (windowTimerView != null)
        {
            windowTimerView.StopTimer();
            NGUITools.SetActive(windowTimerView.gameObject, false);
        }
        PlayerModel.Instance.OnWealthChanged -= OnWealthChanged;
        stopNotifyListener();
        ProxyChallengeModule.CloseView();

        ServiceRequestAction.requestServer(ChallengeService.quit(), string.Empty);
    }

    void destroy()
    {
        // Only the main grid's cells are destroyed here, and the list keeps its entries.
        if (enemyCells == null)return;
        for(int i = 0; i < enemyCells.Count; i++)
        {
            if (enemyCells[i] != null)
                NGUITools.Destroy(enemyCells[i].gameObject);
        }
    }

    void CloseWindowTimerView()
    {
        NGUITools.SetActive(windowTimerView.gameObject, false);
    }

    void OnShowHelp()
    {
        AppUtils.ShowHelpWindow(2,0);
    }

    void OnAddCountBtn()
    {
        // No purchase is offered while the remaining count is at or above the maximum.
        if(_dto.challengeInfo.remainCount >= _dto.challengeInfo.maxCount)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("次数充裕，无须购买"), -68);
            return;
        }
        int singleFactor = (int)AppUtils.getBaseFactor(1355, 0f);
        int constantFactor = (int)AppUtils.getBaseFactor(1356, 0f);

        // The multiply comes before the integer division; with buyCount 2, singleFactor 5000 and
        // constantFactor 10, the cost is 3 * 5000 / 10000 = 1, plus 10, giving 11.
        int cost = (_dto.challengeInfo.buyCount + 1) * singleFactor / 10000 + constantFactor;

        WindowManager.openConfirmWindowUserDefault(
            AppUtils.toText(I18nMessagesManager.gettext("消耗{}元宝购买1次挑战次数，是否确定？"), cost.ToString()),
                I18nMessagesManager.gettext("确认"), 
                delegate() 
                { 
                    // If the gold check fails, a recharge prompt is offered only when
                    // Version.IsInAppPurchase is true; either way no purchase request is sent.
                    if (!AppUtils.CheckGoldPass(cost, false))
                    {
                        if (Version.IsInAppPurchase)
                        {
                            WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("元宝不足，是否充值"), I18nMessagesManager.gettext("充值"), delegate()
                            {
                                ProxyPayModule.Open(-23, -1);
                            }, I18nMessagesManager.gettext("取消"));
                        }
                        return;
                    }
                    ServiceRequestAction.requestServer(ChallengeService.bought(), I18nMessagesManager.gettext("购买挑战次数"), delegate(GeneralResponse e)
                    {
                        TipManager.AddGreenTip(I18nMessagesManager.gettext("购买成功"), -68);
                        // The reply is cast to ChallengeCountNotify and sets the same three count
                        // fields as the notify branch; then the lobby is pushed to the model and
                        // showTipMark is set.
                        ChallengeCountNotify notify = e as ChallengeCountNotify;
                        _dto.challengeInfo.buyCount = notify.buyCount;
                        _dto.challengeInfo.maxCount = notify.maxCount;
                        _dto.challengeInfo.remainCount = notify.remainCount;
                        countTF.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余挑战次数: "), "A7EAF4") + AppUtils.createColorText(_dto.challengeInfo.remainCount + "/" + _dto.challengeInfo.maxCount, "1eff2e");
                        NGUITools.SetActiveSelf(addCountBtn.gameObject, false);
                        ChallengeUIInfoModel.Instance.UpdateChallengeLobby(_dto);
                        ChallengeUIInfoModel.Instance.showTipMark = true;
                    });
                }
            );
    }

    void OnShoptBtn()
    {    
        ProxyShopModule.Open(160940, -23);
    }

    /// <summary>
    /// 活动开启时，只有百强才能发起挑战按钮，icon会变成紫金
    /// </summary>
    private void handleChallenge()
    {
        if (challengeBtn != null)
        {
            if (_dto.challengeInfo.rank > 100)
            {//高于百名以外的才显示
                if (_dto.challengeInfo.onOff)
                {
                    challengeTipsLbl.text = string.Empty;
                    NGUITools.SetActiveSelf(challengeBtn.gameObject, true);
                }
                else
                {
                    challengeTipsLbl.text = I18nMessagesManager.gettext("连胜5场可挑战百强精英");
                    NGUITools.SetActiveSelf(challengeBtn.gameObject, false);
                }
            }
            else
            {
                challengeTipsLbl.text = string.Empty;
                NGUITools.SetActiveSelf(challengeBtn.gameObject, false);
            }
        }
    }

    void OnLeapfrogChallenge()
    {
        // The panel opens before the reply arrives; the reply's list is sorted and fills the three
        // leapfrog cells like upDateChallengeList, but it is not stored in _dto.
        leapfrogChallengePanel.SetActive(true);
        ServiceRequestAction.requestServer(ChallengeService.challengeList(), I18nMessagesManager.gettext("玩家连胜挑战列表"), delegate(GeneralResponse e)
        {    
            ChallengeList dto =  e as ChallengeList;
            if (dto != null) dto.playerDtos.Sort(SortChallengePlayerByRank);
            for (int i = 0; i < leapfrogEnemyCells.Count; i++)
            {
                ChallengeCell cell = leapfrogEnemyCells[i];
                if (cell)
                {
                    if (dto != null && dto.playerDtos.Count > i)
                    {
                        cell.setData(dto.playerDtos[i], this);
                    }
                    else
                    {
                        cell.clear();
                    }
                }
            }
        });
    }

    int SortChallengePlayerByRank(ChallengePlayerDto lhs, ChallengePlayerDto rhs)
    {
        // Comparing rhs with lhs gives descending order, so rank 15 comes before rank 12.
        return rhs.rank.CompareTo(lhs.rank);
    }
    void OnCloseLeapfrogChallenge()
    {
        leapfrogChallengePanel.SetActive(false);
    }
    #endregion
}
