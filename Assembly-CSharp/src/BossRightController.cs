/*
 * Right-hand panel showing the countdown, participant count, the player's attack count and damage
 * share, and a ranking built from reusable rank cells. SetData loads the DTO from BossModel, fills
 * every label, arms the one-time start effect and builds the ranking. Three model notifications
 * then refresh only the count, the ranking or the player's figures. A one-second timer redraws the
 * countdown, decrements the cached remainTime and plays the start effect at three seconds left.
 * The owner must call Destroy to stop the timer, unsubscribe and hide any effect.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.activitys.boss.dto;
using com.obrevel.xy.services;


public class BossRightController:MonoBehaviour
{

    /// <summary>
    /// 剩余时间
    /// </summary>
    public UILabel expirelbl;
    /// <summary>
    /// 当前人数
    /// </summary>
    public UILabel numberLbl;
    /// <summary>
    /// 我的伤害次数
    /// </summary>
    public UILabel myAttackTimesLbl;
    /// <summary>
    /// 我的总伤害
    /// </summary>
    public UILabel myTotalDamageLbl;
    /// <summary>
    /// 玩家组
    /// </summary>
    public UIGrid playerGroup;

    private BossActivityInfoDto _dto;
    /// <summary>
    /// Cells are created on demand, at most eight, and reused; surplus cells are hidden rather than
    /// destroyed.
    /// </summary>
    private List<PlayerBossRankCell> _cells;
    private GameObject prefab;

    private bool _playEff;
 	void Awake() 
    {
		
        _cells = new List<PlayerBossRankCell>();
        // The prefab is loaded once and cloned for each new cell; if it is null, AddPlayerRankCell
        // logs and adds nothing.
        prefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/BossModulePrefab/PlayerBossRankCell") as GameObject;

        BossModel.Instance.OnBossActivityPlayerCountUpdateNotify += OnBossActivityPlayerCountUpdateNotify;
        BossModel.Instance.OnBossActivityTopListUpdateNotify += OnBossActivityTopListUpdateNotify;
        BossModel.Instance.OnPlayerBossActivityInfoUpdateNotify += OnPlayerBossActivityInfoUpdateNotify;
        this.InvokeRepeating("OnTime", 0f, 1f);
	}

    public void SetData()
    {
        _playEff = true;
        _dto = BossModel.Instance.activityInfo;
        expirelbl.text = DateUtil.getTimeString(_dto.remainTime, true);
        numberLbl.text = I18nMessagesManager.gettext("参加人数:") + _dto.playerCount;
        myAttackTimesLbl.text = _dto.playerInfo.attackTimes.ToString();
        // Damage share is a percentage of boss max HP with one decimal, so 5000 of 100000 gives
        // "5.0%"; the notification handler redraws it with two decimals.
        myTotalDamageLbl.text = string.Format("{0:N1}%", _dto.playerInfo.totalDamage * 100 / _dto.bossInfo.bossMaxHp);
        SetRank();
    }

    void SetRank()
    {
        int i = 0;
        // Existing cells are filled first, new cells are added while fewer than eight exist, and
        // the loop breaks at index 8. With 5 cells and 10 entries, cells 0–4 are updated, 3 are
        // added and the loop breaks. With 8 cells and 5 entries, cells 5–7 are left for the loop
        // below.
        if(_dto.topList!=null && _dto.topList.Count>0)
        {
            for (i = 0; i < _dto.topList.Count; i++)
            {
                if (i < _cells.Count)
                {
                    _cells[i].SetData(_dto.topList[i], _dto.bossInfo);
                }
                else if(i<8)
                {
                    AddPlayerRankCell(_dto.topList[i], _dto.bossInfo);
                }
                else
                {
                    break;
                }
            }
        }
        // i continues from where filling stopped, so only cells past the last shown entry are
        // hidden; with no list, i is 0 and every cell is hidden.
        for(; i < _cells.Count; i++)
        {
            _cells[i].Hide();
        }
    }
    void AddPlayerRankCell(PlayerBossActivityInfoDto dto, BossInfoDto bossDto)
    {
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null");
            return;
        }
        GameObject go = NGUITools.AddChild(playerGroup.gameObject, prefab);
        PlayerBossRankCell cell = go.GetComponent<PlayerBossRankCell>();
        cell.SetData(dto, bossDto);
        _cells.Add(cell);
        // Repositioning after each add lays out the new child in the grid.
        playerGroup.Reposition();
    }
    //点击离开按键按钮时提示创建UI
    void OnLeaveBtn()
    {
        WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("您确定要退出Boss战吗？"), I18nMessagesManager.gettext("退出"), delegate
        {
            // The effect module is hidden only after the server answers the quit request.
            ServiceRequestAction.requestServer(BossActivityService.quit(), I18nMessagesManager.gettext("离开"), delegate(cn.gecko.broadcast.GeneralResponse e)
            {
                ProxyPlayEffectModule.Hide();
            });
        });
    }

    void OnBossActivityPlayerCountUpdateNotify()
    {
        _dto = BossModel.Instance.activityInfo;
        numberLbl.text = I18nMessagesManager.gettext("参加人数:") + _dto.playerCount;
    }

    void OnBossActivityTopListUpdateNotify()
    {
        _dto = BossModel.Instance.activityInfo;
        SetRank();
    }

    void OnPlayerBossActivityInfoUpdateNotify()
    {
        _dto = BossModel.Instance.activityInfo;
        myAttackTimesLbl.text = _dto.playerInfo.attackTimes.ToString();
        UnityEngine.Debug.Log("_dto.playerInfo.totalDamage = " + _dto.playerInfo.totalDamage);
        myTotalDamageLbl.text = string.Format("{0:N2}%", _dto.playerInfo.totalDamage * 100 / _dto.bossInfo.bossMaxHp);
    }


    /// <summary>
    /// 定时提量
    /// </summary>
    void OnTime()
    {
        if (_dto != null)
        {
            if (_dto.remainTime > 0)
            {
                expirelbl.text = DateUtil.getTimeString(_dto.remainTime, true);
                // The start effect fires when remainTime is exactly 3 and status is 1; playEff
                // lets it run once per SetData.
                if (_dto.status == 1 && _dto.remainTime == 3)
                {
                    playEff();
                }
            }
            else
            {
                // When the countdown reaches zero, status 1 shows the about-to-start text and any
                // other status shows the activity-ended text.
                if (_dto.status == 1)
                {
                    expirelbl.text = I18nMessagesManager.gettext("准备开始");
                }
                else
                {
                    expirelbl.text = I18nMessagesManager.gettext("活动结束");
                }
            }
            // The decrement comes after drawing and is clamped at zero, so the zero branch keeps
            // showing after the countdown ends.
            _dto.remainTime--;
            if (_dto.remainTime < 0)
                _dto.remainTime = 0;
        }
     
    }
 
	void OnEnable () 
    {
        // The grid is laid out again each time the panel is re-enabled.
        playerGroup.Reposition();
	}

    void playEff()
    {
        if (_playEff)
        {
            string path = "Common/Eff_game/eff_game_BossStart";
            ProxyPlayEffectModule.PlayEff(path, OnEffectDestroy, null, false, 4f, 160f);
            _playEff = false;
        }
    }

    void OnEffectDestroy()
    {

    }


    public void Destroy()
    {
        this.CancelInvoke();
        BossModel.Instance.OnBossActivityPlayerCountUpdateNotify -= OnBossActivityPlayerCountUpdateNotify;
        BossModel.Instance.OnBossActivityTopListUpdateNotify -= OnBossActivityTopListUpdateNotify;
        BossModel.Instance.OnPlayerBossActivityInfoUpdateNotify -= OnPlayerBossActivityInfoUpdateNotify;
        ProxyPlayEffectModule.Hide();
    }
}
