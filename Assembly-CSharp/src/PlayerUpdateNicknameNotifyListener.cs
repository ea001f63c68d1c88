/*
 * Applies a nickname change to both the player model and the guild model, so both copies of the
 * player's name take the new value.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class PlayerUpdateNicknameNotifyListener : BaseDtoListener
{
	public PlayerUpdateNicknameNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(PlayerUpdateNicknameNotify);
	}

	public override void process(object dto)
	{
		PlayerUpdateNicknameNotify _notify = dto as PlayerUpdateNicknameNotify;
		PlayerModel.Instance.UpdatePlayerName(_notify.playerId, _notify.newNickname);
        GuildModel.Instance.UpdatePlayerName(_notify.playerId, _notify.newNickname);
	}
}
