/*
 * Hands each GuildPlayerPositionUpNotify to GuildModel.upDatePlayerPosition; getDtoClass returns
 * the type that process casts the incoming message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildPlayerPositionUpNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildPlayerPositionUpNotify);
    }
    public override void process(object dto)
    {
		var notify = dto as GuildPlayerPositionUpNotify;
		GuildModel.Instance.upDatePlayerPosition(notify);
    }
}
