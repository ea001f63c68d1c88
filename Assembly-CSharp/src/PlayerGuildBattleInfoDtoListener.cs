/*
 * Replaces GuildBattleModel.playerInfo with each incoming PlayerGuildBattleInfoDto; getDtoClass
 * returns the type that process casts the message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class PlayerGuildBattleInfoDtoListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(PlayerGuildBattleInfoDto);
    }

    public override void process(object dto)
    {
		var notify = dto as PlayerGuildBattleInfoDto;
		GuildBattleModel.Instance.playerInfo = notify;
	}
}
