using System;
using com.obrevel.xy.modules.cross.dto;
using UnityEngine;

public class CrossPvpGameVideoListener : BaseDtoListener
{
	public CrossPvpGameVideoListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(CrossPvpGameVideo);
	}

	public override void process(object message)
	{
		GameDebuger.Log(message.ToString(), true);
		CrossPvpGameVideo _notify = message as CrossPvpGameVideo;

		// During a battle the match is stored in tempGameVideo. Otherwise the hero is stopped and
		// the match opens on the cross ready screen.
		if (UIManager.Instance.UIMode == UIManager.UI_MODES.BATTLE)//当前界面为战斗
		{
			BattleManager.Instance.tempGameVideo = _notify;
		}
		else
		{
			GameObject _playerGo = WorldManager.Instance.GetHeroView();
			if(_playerGo != null)
			{
				_playerGo.GetComponent<PlayerView>().StopAndIdle();
			}
			
			ProxyCrossPvPModuel.OpenGameReady(_notify);
		}
	}
}
