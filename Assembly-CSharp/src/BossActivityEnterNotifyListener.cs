using System;
using com.obrevel.xy.modules.activitys.boss.dto;

/// <summary>
/// The player entered the boss activity: its scene is kept and BossModel's subscribers are told.
/// </summary>
public class BossActivityEnterNotifyListener : BaseDtoListener
{
	protected override Type getDtoClass()
	{
		return typeof(BossActivityEnterNotify);
	}

	public override void process(object message)
	{
		BossActivityEnterNotify notify = message as BossActivityEnterNotify;
		BossModel.Instance.sceneId = notify.sceneId;
		BossModel.Instance.isInActivity = true;
		if (BossModel.Instance.OnBossActivityEnter != null)
		{
			BossModel.Instance.OnBossActivityEnter(true);
		}
	}
}
