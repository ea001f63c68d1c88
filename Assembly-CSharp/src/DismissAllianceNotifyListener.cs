/*
 * On a DismissAllianceNotify, passes its guildId to GuildModel.dismissAlliance; getDtoClass
 * returns the type that process casts the message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class DismissAllianceNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(DismissAllianceNotify);
    }

    public override void process(object dto)
    {
		var notify = dto as DismissAllianceNotify;
        GuildModel.Instance.dismissAlliance(notify.guildId);
	}
}
