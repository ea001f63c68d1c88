/*
 * Applies a dress-on or dress-off change for another player who is visible in the scene. It
 * updates that player's cached dress data and then dresses their model again. A notification is
 * dropped if it is about the local player, or if the player has no scene object, no PlayerView or
 * no cached DTO.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

public class PlayerDressUpdateNotifyListener : BaseDtoListener
{
	public PlayerDressUpdateNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(DressUpdateNotify);
	}

	public override void process(object dto)
	{
		DressUpdateNotify _notify = dto as DressUpdateNotify;
		GameObject _playerGo = WorldManager.Instance.GetWorldView().GetPlayerObject(_notify.playerId);
		if (_notify.playerId != PlayerModel.Instance.GetPlayer().id && _playerGo != null)
		{
			PlayerView _playerView = _playerGo.GetComponent<PlayerView>();
			if (_playerView != null)
			{
                SimpleXYPlayerDto _dto = WorldManager.Instance.getWorldModel().GetSimpleXYPlayerDto(_notify.playerId);
				if (_dto == null)
				{
					return;
				}

                // An opType of 1 means dress on, and every other value is treated as dress off.
                if (_notify.opType == 1)
				{
                    AppUtils.UpdatePlayerDressDtoByDressDtoWhenDressOn(_dto, _notify.dress);
				}

				else
				{
                    AppUtils.UpdatePlayerDressDtoByDressDtoWhenDressOff(_dto, _notify.dress);
				}

				// The model is dressed from the whole updated cached dress set and gender, not
				// only from the item that changed.
				AppUtils.PlayerChangeClothAtGameStart(_playerView.GetPlayerObject(), _dto.dress,  _dto.gender);
			}
		}
	}
}
