using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.notice.dto;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.services;

/// <summary>
/// A guild battle gate: keeps the players queued at its group; clicking it queues the player.
/// </summary>
public class GateUnit : GeneralUnit
{
	private GateNpcStateDto _stateDto;
	private List<PlayerInfoNotify> _queue = new List<PlayerInfoNotify>();

	public void SetStateDto(GateNpcStateDto stateDto)
	{
		_stateDto = stateDto;
	}

	/// <summary>
	/// The player joined the gate's queue; gives the number of players queued now.
	/// </summary>
	public int PlayerQueueIn(QueueInNotify notify)
	{
		if (_queue.FindIndex(p => p.playerId == notify.playerInfo.playerId) < 0)
		{
			_queue.Add(notify.playerInfo);
		}
		return _queue.Count;
	}

	public void PlayerQueueOut(QueueOutNotify notify)
	{
		_queue.RemoveAll(p => p.playerId == notify.playerInfo.playerId);
	}

	public override void Trigger()
	{
		ServiceRequestAction.requestServer(GuildBattleService.collect(_npc.id, 0), I18nMessagesManager.gettext("防守"),
			delegate(GeneralResponse e) { GuildBattleModel.Instance.SetInAction(true); });
	}
}
