/*
 * Fills a treasure-hunt panel for the player's current stage. Start loads that stage's Fairyland
 * config, shows its description and gold cost, and spawns an icon effect under Effect. If no stage
 * or time is left, it removes the effect, shows a completion tip and closes the module instead.
 * Update redraws a countdown every tenth frame from the "DongTiRemainTimer" cool-down. OnButton
 * checks gold first: when gold is short it offers recharge, but only in in-app-purchase builds.
 * Otherwise it sends the request, and OnTanBao asks PlayerModel to update, with OpenSetData as the
 * callback that refreshes the panel.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.active.data;

public class DongTianFuDIController : MonoBehaviour
{
    const string effpath = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_UI_IconEffects_001";

    public UILabel _timeLbl;
    public UILabel cost;
    public UILabel desc;
    public Fairyland _fairlandData = null;
    public GameObject Effect;
    private GameObject effectObj;
    private static WindowManager.CallBackOkHandler ol;
	
    void Start()
    {
        OpenSetData();
    }

    void Update()
    {
        if (Time.frameCount % 10 == 0 && _timeLbl.gameObject.activeSelf)
        {
            // The remaining time is divided by 1000 and truncated to an int, so the formatter
            // works in whole seconds.
            int time = (int)(CoolDownManager.Instance.GetRemainTime("DongTiRemainTimer") / 1000);
            // At zero or below the label is left as it is, keeping its last text.
            if (time > 0)
            {
               _timeLbl.text = getRemainTime(time);
            }
        }
    }

    /// <summary>
    /// Formats seconds as H:MM:SS with hours unpadded and unbounded; for example 3725 becomes
    /// 1:02:05, because 3725/3600 = 1, (3725/60)%60 = 2 and 3725%60 = 5.
    /// </summary>
    private string getRemainTime(int time)
    {
        int Hour = time / 60 / 60;
        int Minute = (time / 60) % 60;
        int Second = (time) % 60;

        return string.Format("{0}:{1:d2}:{2:d2}", Hour, Minute, Second);
    }

	void OnButton()
	{
		//检查元宝
	  if(!AppUtils.CheckGoldPass(_fairlandData.gold,true))
        {
	       if(Version.IsInAppPurchase)
	       {
				// The confirm callback opens the pay module and then closes the newbie panel;
				// choosing cancel does nothing.
				WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("元宝不足，请先充值"),I18nMessagesManager.gettext("充值"),delegate {ProxyPayModule.Open(-40, -1); ProxyNewBiePanel.Close(); },I18nMessagesManager.gettext("取消"),null);
	       }
		   return;
		}else
        {//探宝
		   ServiceRequestAction.requestServer(com.obrevel.xy.services.FairylandService.fairyland(), I18nMessagesManager.gettext("探宝"), OnTanBao);
		}
	}
    /// <summary>
	/// 数据设置
	/// </summary>
    private void OpenSetData()
	{

		// A stage is shown only when both the stage id and the player's remaining time are
		// positive.
		if(PlayerModel.Instance.DongTianFuDid>0 && PlayerModel.Instance.remainTime>0)
		{
		    _fairlandData = DataCache.getDtoByCls<Fairyland>(PlayerModel.Instance.DongTianFuDid);
		
			desc.text = _fairlandData.desc;
		    cost.text = _fairlandData.gold.ToString();
            // The guard stops a second effect from being spawned when the panel is refreshed after
            // a successful hunt.
            if (effectObj == null)
            {
                Oneffect();
            }
		}
		else
		{
            if (effectObj != null)
            {
                DestroyImmediate(effectObj);
                effectObj = null;
            }
		    TipManager.AddYellowTip(I18nMessagesManager.gettext("洞天福地所有阶段已完成！"));
		    ProxyDongtianFuDiModule.Close();
		}
	}

    /// <summary>
    /// 探宝
    /// </summary>
    private void OnTanBao(cn.gecko.broadcast.GeneralResponse generalResponse)
    {

		TipManager.AddGreenTip(I18nMessagesManager.gettext("恭喜！探宝成功！"), -68);

	    PlayerModel.Instance.UpdateDongtianFd(OpenSetData);
    }

    void Oneffect()
    {
        // The spawn completes through a callback, and effectObj is set only there. If the pooled
        // instance is not a GameObject, effectObj stays null; otherwise it is re-parented under
        // Effect at offset (0, 0, -2).
        ResourcePoolManager.Instance.Spawn(effpath, delegate(UnityEngine.Object inst)
        {
            effectObj = inst as GameObject;
            if(effectObj!=null)
            {
                effectObj = Utility.AddPoolChild(Effect, effectObj, 0, 0, -2);
            }            
        }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);

    }

    void Destory()
    {
        if (effectObj != null)
        {
            DestroyImmediate(effectObj);
        }
    }

}
