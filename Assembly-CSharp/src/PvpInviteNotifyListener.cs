using System;
using com.obrevel.xy.modules.challenge.dto;

/// <summary>
/// Another player invites this one to a duel; the duel guide shows it.
/// </summary>
public class PvpInviteNotifyListener : BaseDtoListener
{
	protected override Type getDtoClass()
	{
		return typeof(PvpInviteNotify);
	}

	public override void process(object message)
	{
		GuideManager.Instance.ActiveLearn(true, message as PvpInviteNotify);
	}
}
