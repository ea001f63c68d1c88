/*
 * Hands each GuildPlayerContributionNotify to GuildModel.upDateContribution; getDtoClass returns
 * the type that process casts the incoming message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildPlayerContributionNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildPlayerContributionNotify);
    }
    public override void process(object dto)
    {
		var notify = dto as GuildPlayerContributionNotify;
		GuildModel.Instance.upDateContribution(notify);
	}
}
