/*
 * Handles the server's notice that the activity's boss fight begins: stored activity info takes
 * status 2 and the notice's remaining time, then OnBossActivityBegin subscribers are told.
 */
using System;
using com.obrevel.xy.modules.activitys.boss.dto;

/// <summary>
/// The boss fight of the activity begins.
/// </summary>
public class BossActivityBeginNotifyListener : BaseDtoListener
{
	protected override Type getDtoClass()
	{
		return typeof(BossActivityBeginNotify);
	}

	public override void process(object message)
	{
		BossActivityBeginNotify notify = message as BossActivityBeginNotify;
		if (BossModel.Instance.activityInfo != null)
		{
			BossModel.Instance.activityInfo.status = 2;
			BossModel.Instance.activityInfo.remainTime = notify.remainTime;
		}
		// The event fires even when no activity info was kept.
		if (BossModel.Instance.OnBossActivityBegin != null)
		{
			BossModel.Instance.OnBossActivityBegin();
		}
	}
}
