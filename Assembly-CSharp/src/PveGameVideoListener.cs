/*
 * Handles a PvE battle video from the server. In battle mode the video is stored on BattleManager;
 * otherwise the hero's walk is stopped and the battle is played at once.
 */
using System;
using com.obrevel.xy.modules.game.dto;
using UnityEngine;

public class PveGameVideoListener : BaseDtoListener
{
	public PveGameVideoListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(PveGameVideo);
	}

	public override void process(object message)
	{
		GameDebuger.Log(message.ToString(), true);
		PveGameVideo _notify = message as PveGameVideo;

		if (UIManager.Instance.UIMode == UIManager.UI_MODES.BATTLE)//当前界面为战斗
		{
			// While a battle is on, the video is only stored here, not played.
			BattleManager.Instance.tempGameVideo = _notify;
		}
		else
		{
			GameObject _playerGo = WorldManager.Instance.GetHeroView();
			if(_playerGo != null)
			{
				_playerGo.GetComponent<PlayerView>().StopAndIdle();
			}
			
			BattleManager.Instance.ForcePlayBattle(_notify);
		}
	}
}
