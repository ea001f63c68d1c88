using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.notice.dto;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// A guild battle resource point: keeps its seats (the players gathering or guarding there) and
/// the resource left; clicking it opens the gathering choices.
/// </summary>
public class ResourceCollectUnit : GeneralUnit
{
	private ResourceNpcStateDto _stateDto;
	private List<PlayerInfoNotify> _queue = new List<PlayerInfoNotify>();
	private int _remainResource = -1;

	public void SetStateDto(ResourceNpcStateDto stateDto)
	{
		_stateDto = stateDto;
		_queue.Clear();
		if (stateDto != null && stateDto.seats != null)
		{
			foreach (ResourceSeatDto seat in stateDto.seats)
			{
				if (seat.playerInfos != null)
				{
					_queue.AddRange(seat.playerInfos);
				}
			}
		}
	}

	/// <summary>
	/// The player took a seat here; gives his action there for the action button: 1 gathering (the
	/// first one here), 2 guarding those before him.
	/// </summary>
	public int PlayerQueueIn(QueueInNotify notify)
	{
		if (IndexOf(notify.playerInfo.playerId) < 0)
		{
			_queue.Add(notify.playerInfo);
		}
		return IndexOf(notify.playerInfo.playerId) == 0 ? 1 : 2;
	}

	public void PlayerQueueOut(QueueOutNotify notify)
	{
		int index = IndexOf(notify.playerInfo.playerId);
		if (index >= 0)
		{
			_queue.RemoveAt(index);
		}
	}

	public void UpdateResource(ResourcePointUpdateNotify notify)
	{
		_remainResource = notify.remainResource;
	}

	/// <summary>
	/// The resource left, -1 before the server told it.
	/// </summary>
	public int getRemainResource()
	{
		return _remainResource;
	}

	/// <summary>
	/// True when the player himself has a seat here.
	/// </summary>
	public bool isHere()
	{
		return IndexOf(PlayerModel.Instance.GetPlayerId()) >= 0;
	}

	public void ClearSeats()
	{
		_queue.Clear();
		if (_stateDto != null && _stateDto.seats != null)
		{
			foreach (ResourceSeatDto seat in _stateDto.seats)
			{
				if (seat.playerInfos != null)
				{
					seat.playerInfos.Clear();
				}
			}
		}
	}

	public override void Trigger()
	{
		if (_stateDto != null)
		{
			ProxyGuildModule.OpenGuildBattleResourceCollectOpt(_stateDto);
		}
	}

	private int IndexOf(string playerId)
	{
		return _queue.FindIndex(p => p.playerId == playerId);
	}
}
