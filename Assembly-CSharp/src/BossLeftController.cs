/*
 * Shows the player's first inspire buff and buys further stacks of it for gold. SetData loads the
 * DTO from BossModel and rewrites the label, and it runs again on every player-info notification.
 * OnAddPowerBtn reads that DTO, so SetData must have run first. A purchase goes through a confirm
 * dialog, which its "don't ask again" checkbox can turn off through a static flag, and then
 * handleInspire checks gold and sends the request.
 */
using UnityEngine;
using com.obrevel.xy.modules.activitys.boss.dto;



public class BossLeftController:MonoBehaviour
{
    public UISprite effectSprite;
    /// <summary>
    /// 激励效果
    /// </summary>
    public UILabel effectLabel;

    private BossActivityInfoDto _dto;
    /// <summary>
    /// Because the flag is static, one choice covers every instance and lasts for the rest of the
    /// process.
    /// </summary>
    private static bool isShowLockTip=true;
 
 	void Awake() 
    {
        BossModel.Instance.OnPlayerBossActivityInfoUpdateNotify += OnPlayerBossActivityInfoUpdateNotify;
	}

    public void SetData()
    {
        _dto = BossModel.Instance.activityInfo;
        if (_dto.playerInfo.buffs != null && _dto.playerInfo.buffs.Count > 0)
        {
            if (_dto.playerInfo.buffs[0].buff!=null)
            {
                // Only the first buff entry is shown, with its value divided by 100, so 1000 shows
                // as 10%. Without a buff definition, the numeric buffId replaces the name.
                effectLabel.text = _dto.playerInfo.buffs[0].buff.name + ": " + _dto.playerInfo.buffs[0].buffValue / 100 + "%";
            }
            else
            {
                effectLabel.text = _dto.playerInfo.buffs[0].buffId.ToString() + ": " + _dto.playerInfo.buffs[0].buffValue / 100 + "%";
            }
        }
        else
        {
            effectLabel.text = I18nMessagesManager.gettext("无激励效果");
        }
    }

    void OnAddPowerBtn()
    {
		// Buying stops at 10 stacks of the first buff, and the server is not asked.
		if(_dto.playerInfo.buffs!=null && _dto.playerInfo.buffs.Count>0 && _dto.playerInfo.buffs[0].size>=10)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("已经叠加了10层"));
            return;
        }

        int cost=(int)AppUtils.getBaseFactor(1376,0f);
        if (isShowLockTip)
        {
            WindowManager.openConfirmCheckBoxWindowUserDefault(AppUtils.toText(
                    I18nMessagesManager.gettext("花费{}元宝，使宠物的物理、法术伤害提升10%，最多可叠加10次，活动结束后消除"),
                    cost.ToString()), I18nMessagesManager.gettext("确认"), handleInspire,
                    I18nMessagesManager.gettext("取消"), null, I18nMessagesManager.gettext("不再提示"),
                    new WindowManager.CallBackIsChecked(IsShowLockTip));
        }
        else
        {
            handleInspire();
        }
    }

    void handleInspire()
    {
        // The cost is read again here because this path also runs directly when the confirm dialog
        // is skipped.
        int cost = (int)AppUtils.getBaseFactor(1376, 0f);
        if (!AppUtils.CheckGoldPass(cost, true))
        {
            if (Version.IsInAppPurchase)
            { 
                WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("元宝不足，是否充值"), I18nMessagesManager.gettext("充值"), delegate()
                        {
                        ProxyPayModule.Open(-23, -1);
                        },
                        I18nMessagesManager.gettext("取消"), null);
            }
            return;
        }
        ServiceRequestAction.requestServer(com.obrevel.xy.services.BossActivityService.inspire(), I18nMessagesManager.gettext("激励"), delegate(cn.gecko.broadcast.GeneralResponse e)
        {
            // Success shows only a tip; the label changes when the player-info notification
            // triggers SetData.
            TipManager.AddGreenTip(I18nMessagesManager.gettext("激励成功"));
        });
    }

  
    private void IsShowLockTip(bool b)
    {
        // A checked box skips the confirm dialog on later clicks.
        isShowLockTip = !b;
    }

    void OnPlayerBossActivityInfoUpdateNotify()
    {
        SetData();
    }

    public void Destroy()
    {
        BossModel.Instance.OnPlayerBossActivityInfoUpdateNotify -= OnPlayerBossActivityInfoUpdateNotify;
    }
}
