/*
 * Passes a head icon change to the player model, keyed by player id, so the model can apply the
 * new icon id to that player.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class PlayerUpdateIconNotifyListener : BaseDtoListener
{
	public PlayerUpdateIconNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(PlayerUpdateIconNotify);
	}

	public override void process(object dto)
	{
		PlayerUpdateIconNotify _notify = dto as PlayerUpdateIconNotify;
		PlayerModel.Instance.UpdatePlayerHeadSprite(_notify.playerId, _notify.iconId);
	}
}
