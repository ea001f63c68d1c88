using System;
using com.obrevel.xy.modules.challenge.dto;

/// <summary>
/// Another player invites this one to a challenge; the invite guide shows it.
/// </summary>
public class ChallengeInviteNotifyListener : BaseDtoListener
{
	protected override Type getDtoClass()
	{
		return typeof(ChallengeInviteNotify);
	}

	public override void process(object message)
	{
		GuideManager.Instance.ActiveGuideChallenge(true, message as ChallengeInviteNotify);
	}
}
