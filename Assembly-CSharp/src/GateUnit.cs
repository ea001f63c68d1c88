using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.notice.dto;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// A guild battle gate: keeps the players queued at its group; clicking it opens the gate's menu.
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
	/// The player joined the gate's queue; gives his action there for the action button: 3, guarding the gate.
	/// </summary>
	public int PlayerQueueIn(QueueInNotify notify)
	{
		if (_queue.FindIndex(p => p.playerId == notify.playerInfo.playerId) < 0)
		{
			_queue.Add(notify.playerInfo);
		}
		return 3;
	}

	public void PlayerQueueOut(QueueOutNotify notify)
	{
		_queue.RemoveAll(p => p.playerId == notify.playerInfo.playerId);
	}

	public override void Trigger()
	{
		if (_stateDto != null)
		{
			ProxyGuildModule.OpenGuildBattleGateOpt(_stateDto);
		}
	}
}
