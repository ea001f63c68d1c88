/*
 * Shows the boss's name, level, HP text and bar, plus the local player's revive countdown and a
 * button that pays to skip it. SetData must run first, because it loads the BossModel DTO that
 * every other method reads. The two model notifications reload that DTO and redraw only the part
 * they concern. A one-second timer redraws the revive label and counts the cached reliveCd down
 * between server pushes, and the owner must call Destroy to stop that timer and unsubscribe.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.activitys.boss.dto;

/// <summary>
/// 上方的工具条
/// </summary>
public class BossBarController:MonoBehaviour
{
    /// <summary>
    /// boss名字
    /// </summary>
    public UILabel nameLbl;
    /// <summary>
    /// boss血量
    /// </summary>
    public UILabel hpLbl;
    /// <summary>
    /// boss血条
    /// </summary>
    public UISprite hpBar;
    /// <summary>
    /// boss复活cd
    /// </summary>
    public UILabel resurrectionLbl;
    /// <summary>
    /// boss加速按钮
    /// </summary>
    public UIButton speedUpBtn;

    private BossActivityInfoDto _dto;
    void Awake()
    {
        BossModel.Instance.OnBossUpdateNotify += OnBossUpdateNotify;
        BossModel.Instance.OnPlayerBossActivityInfoUpdateNotify += OnPlayerBossActivityInfoUpdateNotify;
        // The first tick runs at once and then every second; OnTime does nothing while _dto is
        // still null.
        this.InvokeRepeating("OnTime", 0f, 1f);
    }

    public  void SetData()
    {
        _dto = BossModel.Instance.activityInfo;
        nameLbl.text = _dto.bossInfo.bossName + AppUtils.createColorText(" Lv" + _dto.bossInfo.bossGrade, "F8C460");
        SetHp();
        SetReliveCd();
    }
    void SetHp()
    {
        // HP above one tenth of max shows "hp/max", and zero shows the death text and zeroes
        // remainTime. Anything in between, including exactly one tenth, shows the near-death text
        // and plays "pant" on the boss unit if it is a MonsterUnit. With max 1000: 150 shows
        // "150/1000", 100 and 80 are near-death, and 0 is death.
        if (_dto.bossInfo.bossHp > _dto.bossInfo.bossMaxHp / 10)
        {
            this.hpLbl.text = _dto.bossInfo.bossHp + "/" + _dto.bossInfo.bossMaxHp;
        }
        else if(_dto.bossInfo.bossHp == 0){
            this.hpLbl.text = I18nMessagesManager.gettext("死亡");
            BossModel.Instance.activityInfo.remainTime = 0;
        }
        else
        {
            this.hpLbl.text = I18nMessagesManager.gettext("濒死");
            INpcUnit unit = WorldManager.Instance.GetNpcView().GetNpcUnit(_dto.bossInfo.npcMonsterId);
            if(unit is MonsterUnit)
            {
                (unit as MonsterUnit).DoAction("pant", true);
            }
        }
        // The bar fills to the HP fraction; for example, 80 of 1000 gives 0.08.
        this.hpBar.fillAmount = (float)_dto.bossInfo.bossHp / (float)_dto.bossInfo.bossMaxHp;
    }
    void SetReliveCd()
    {
        // The speed-up button is visible only while a countdown runs, and the active checks avoid
        // re-setting an unchanged state every second.
        if (_dto.playerInfo.reliveCd > 0)
        {
            resurrectionLbl.text = I18nMessagesManager.gettext("等待复活:") + DateUtil.getTimeString(_dto.playerInfo.reliveCd, true);
            if (!NGUITools.GetActive(speedUpBtn.gameObject))
            {
                NGUITools.SetActiveSelf(speedUpBtn.gameObject, true);
            }
        }
        else
        {
            resurrectionLbl.text = string.Empty;
            if (NGUITools.GetActive(speedUpBtn.gameObject))
            {
                NGUITools.SetActiveSelf(speedUpBtn.gameObject, false);
            }
        }
    }

    void OnSpeedUpBtn()
    {
        int cost = (int)AppUtils.getBaseFactor(1377, 5f);
        string showMessage = AppUtils.toText(I18nMessagesManager.gettext("清除复活cd需要消耗{}元宝"),cost.ToString());
        // Gold is checked only after the player confirms. On a shortfall no request is sent, and
        // the recharge prompt appears only when Version.IsInAppPurchase is set.
        WindowManager.openConfirmWindowUserDefault(showMessage, I18nMessagesManager.gettext("确认"), delegate
        {
            if (!AppUtils.CheckGoldPass(cost, true))
            {
                if(Version.IsInAppPurchase)
                { 
                    WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("元宝不足，是否充值"), I18nMessagesManager.gettext("充值"), delegate()
                       {
                          ProxyPayModule.Open(-23, -1);
                         },
                         I18nMessagesManager.gettext("取消"), null);
                }
                return;
            }
            ServiceRequestAction.requestServer(com.obrevel.xy.services.BossActivityService.relive(), I18nMessagesManager.gettext("复活"), delegate(cn.gecko.broadcast.GeneralResponse e)
            {
                TipManager.AddGreenTip(I18nMessagesManager.gettext(("复活成功")));
                // Clearing the cached countdown here lets the label and button update without
                // waiting for a server push.
                _dto.playerInfo.reliveCd = 0;
                SetReliveCd();
            });
        });
    }

    public void OnBossUpdateNotify()
    {
        _dto = BossModel.Instance.activityInfo;
        SetHp();
    }
    void OnTime()
    {
        if (_dto != null)
        {
            // The label is drawn before the decrement, so reliveCd 3 shows 3, 2, 1, 0 on
            // successive ticks and then stays at 0.
            SetReliveCd();
            _dto.playerInfo.reliveCd--;
            if (_dto.playerInfo.reliveCd < 0)
                _dto.playerInfo.reliveCd = 0;
        }
    }
    //系统推送的活动信息
    void OnPlayerBossActivityInfoUpdateNotify()
    {
        _dto = BossModel.Instance.activityInfo;
        SetReliveCd();
    }

    public void Destroy() 
    {
        this.CancelInvoke();
        BossModel.Instance.OnBossUpdateNotify -= OnBossUpdateNotify;
        BossModel.Instance.OnPlayerBossActivityInfoUpdateNotify -= OnPlayerBossActivityInfoUpdateNotify;
    }
}
