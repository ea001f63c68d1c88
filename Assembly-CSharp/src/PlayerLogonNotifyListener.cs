/*
 * Hands each PlayerLogonNotify to GuildModel.playerLogon; getDtoClass returns the type that
 * process casts the incoming message to.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.guild.dto;

public class PlayerLogonNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(PlayerLogonNotify);
    }
    public override void process(object dto)
    {
		var notify = dto as PlayerLogonNotify;
	    GuildModel.Instance.playerLogon(notify);
    }
}
