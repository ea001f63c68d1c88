/*
 * Passes each GuildApprovalPlayerDto to GuildModel.addApprovalPlayer; getDtoClass returns the type
 * that process casts the message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildApprovalPlayerDtoListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildApprovalPlayerDto);
    }

    public override void process(object dto)
    {
        var notify = dto as GuildApprovalPlayerDto;
		GuildModel.Instance.addApprovalPlayer(notify);
    }
}
