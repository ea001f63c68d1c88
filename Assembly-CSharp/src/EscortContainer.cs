/*
 * Shows an escort's remaining time and routes clicks to path-finding toward the escort NPC.
 * SetNotify stores the buff notification and NPC and registers UpdateEscortRemainTime with
 * CoolDownManager under BuffItem.buffStr plus the buff id. OnDestroy removes the handler under the
 * same key, so updates stop when this object is destroyed.
 */
using UnityEngine;
using System;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;

public class EscortContainer : MonoBehaviour 
{
    public Npc npc;
    public UILabel remainTimeLbl;
	
	//计时器
	private MonoTimer monoTimer;
	private float timeFloat;
	//没有使用到的成员
	private bool isPress;
    private bool alreadyOpenGiveUp;
	//对应的Dto包含了剩余时间和对应的持续时间等
    private PlayerBuffNotify notify;

    public void Start()
    {
    }
    /// 销毁消息监听，这里移出缓存队列
    private void OnDestroy()
    {
        if (notify != null)
        {
            // Uses the same key built in SetNotify so the matching handler is removed.
            CoolDownManager.Instance.RemoveUpdateHandler(BuffItem.buffStr + notify.buffId, UpdateEscortRemainTime);
        }
    }

    //设置相关数据的支持
    public void SetNotify(PlayerBuffNotify _notify,Npc npc_)
    {
        notify = _notify;
        npc = npc_;
        if (notify != null)
        {//添加到管理的缓存队列中，监听此消息
            CoolDownManager.Instance.AddUpdateHandler(BuffItem.buffStr + notify.buffId, UpdateEscortRemainTime);
        }
    }

    /// 放弃运镖成功的回调事件
    void GiveUpEscortSuccess(GeneralResponse e)
    {
    }
    /// 放弃运镖失败的反馈
    void GiveUpEscortFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }

    /// 寻路出了问题，直接点击的skillIcon，那么鼠标浮动的控件是Container，那么两者OnClick对应的控制错位，导致最后没有找到寻路路线，则直接点击鼠标调用此方法
    void OnGuidClick()
    {
        // Sets the escort flags on the path finder before asking it to find the NPC.
        MissionGuidePathFinder.Instance.InMovingEscort = true;
        MissionGuidePathFinder.Instance.JudgeMissionOrEscort(true);
        MissionGuidePathFinder.Instance.FindNpc(npc);
    }

    /// 寻路直接指向对应的运镖NPC
    void OnClickBtn()
    {
        // Without an NPC from SetNotify the player gets a retry tip instead of path-finding.
        if (npc != null)
        {
            MissionGuidePathFinder.Instance.FindNpc(npc);
        }
        else
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("暂时无法获取运镖数据，请稍后重试"));
        }
    }
	
	/// 更新右下角的剩余时间的文本信息
    void UpdateEscortRemainTime( long mazeTime)
    {
        // The value is treated as milliseconds: 3725000 gives 01:02:05, and because Hours is the
        // hour component, a 25-hour span shows 01.
        TimeSpan ts = TimeSpan.FromMilliseconds(mazeTime);
        remainTimeLbl.text = string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
    }
}
