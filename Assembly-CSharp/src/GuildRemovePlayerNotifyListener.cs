/*
 * Hands each GuildRemovePlayerNotify to GuildModel.removePlayer; getDtoClass returns the type that
 * process casts the message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildRemovePlayerNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildRemovePlayerNotify);
    }

    public override void process(object dto)
    {
		var notify = dto as GuildRemovePlayerNotify;
        GuildModel.Instance.removePlayer(notify);
	}
}
