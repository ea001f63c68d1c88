/*
 * Hands each PlayerLogoutNotify to GuildModel.playerLogout; getDtoClass returns the type that
 * process casts the incoming message to.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.guild.dto;

public class PlayerLogoutNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(PlayerLogoutNotify);
    }
    public override void process(object dto)
    {
		var notify = dto as PlayerLogoutNotify;
	    GuildModel.Instance.playerLogout(notify);
    }

}
