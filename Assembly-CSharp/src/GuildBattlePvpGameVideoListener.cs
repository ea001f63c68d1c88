/*
 * Handles a guild battle PvP video notice. During a battle the video is stored on BattleManager;
 * otherwise the hero is stopped and idled and the video is force-played at once.
 */
using System;
using com.obrevel.xy.modules.guild;
using UnityEngine;

public class GuildBattlePvpGameVideoListener : BaseDtoListener
{
	public GuildBattlePvpGameVideoListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(GuildBattlePvpGameVideo);
	}

	public override void process(object message)
	{
		GameDebuger.Log(message.ToString(), true);
		GuildBattlePvpGameVideo _notify = message as GuildBattlePvpGameVideo;

		// Inside battle mode the video is only kept in tempGameVideo, not played.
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
			
			BattleManager.Instance.ForcePlayBattle(_notify);
		}
	}
}
