/*
 * Applies a GuildBaseDto to GuildModel only when its guildId matches the guild from
 * getMyGuildInfo; messages about other guilds cause no change.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildBaseDtoListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildBaseDto);
    }

    public override void process(object dto)
    {
		var notify = dto as GuildBaseDto;
		var myGuildDto = (GuildBaseDto)GuildModel.Instance.getMyGuildInfo();
		if (notify.guildId == myGuildDto.guildId)
		{
			GuildModel.Instance.upDateMyGuildInfo(notify);
		}
	}
}
