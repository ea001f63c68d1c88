/*
 * Handles guild title changes for any player. When otType is 1 and the player is local, a tip
 * shows the guild name and position. If the scene has a cached copy of the player, that copy takes
 * the new guild id, name and position. The player model then stores the title and fires its
 * title-change delegate with the same arguments.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class PlayerGuildTitleNotifyListener : BaseDtoListener
{
	public PlayerGuildTitleNotifyListener()
		: base()
	{
	}
	
	protected override Type getDtoClass()
	{
		return typeof(GuildTitleNofity);
	}
	
	public override void process(object dto)
	{
		GuildTitleNofity _notify = dto as GuildTitleNofity;
        if (1 == _notify.otType && _notify.playerId == PlayerModel.Instance.GetPlayerId())
		{
			if ((_notify != null && _notify.title != null && _notify.title.name != null))
			{
                TipManager.AddGreenTip(I18nMessagesManager.gettext("获得新称号：【") + _notify.guildName + I18nMessagesManager.gettext("帮") + _notify.playerPosition.name + I18nMessagesManager.gettext("】"), -68);
			}
		}

		SimpleXYPlayerDto _xyDto = WorldManager.Instance.getWorldModel().GetSimpleXYPlayerDto(_notify.playerId);
		
		if (_xyDto != null)
		{
			_xyDto.guildId = _notify.guildId;
			_xyDto.guildName = _notify.guildName;
			_xyDto.position = _notify.position;
		}
		

		PlayerModel.Instance.UpdatePlayerTitle(_notify.playerId, _notify.title, _notify.otType);
		PlayerModel.Instance.ChangeTitleDelegate(_notify.playerId, _notify.title, _notify.otType);
	}
}
