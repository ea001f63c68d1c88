using System;
using com.obrevel.xy.modules.activitys.boss.dto;

/// <summary>
/// The boss activity is over: the player is no longer in it.
/// </summary>
public class BossActivityEndNotifyListener : BaseDtoListener
{
	protected override Type getDtoClass()
	{
		return typeof(BossActivityEndNotify);
	}

	public override void process(object message)
	{
		BossModel.Instance.isInActivity = false;
		if (BossModel.Instance.OnBossActivityEnd != null)
		{
			BossModel.Instance.OnBossActivityEnd();
		}
	}
}
