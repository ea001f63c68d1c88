/*
 * Adds a member to the local player's guild through GuildModel.addPlayer, or, if the local player
 * has no guild and is the one being added, records the guild and refreshes guild data.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildAddPlayerNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildAddPlayerNotify);
    }

    public override void process(object dto)
    {
		var notify = dto as GuildAddPlayerNotify;
        if (PlayerModel.Instance.hasGuild())
        {
			GuildModel.Instance.addPlayer(notify);
        }
        else if (notify.newPlayerDto.playerId == PlayerModel.Instance.GetPlayerId())
        {
            // The guild name is set empty here; only guildId comes from the notify, before guild
            // and guild-battle info are refreshed.
            PlayerModel.Instance.setGuildIdAndName(notify.guildId, string.Empty);
            GuildModel.Instance.upDateGuildInfo();
            GuildBattleModel.Instance.upDateGuildBattleInfo();
        }
	}
}
