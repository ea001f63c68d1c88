using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Watches the units that act when the hero comes near (TriggerNpcUnit): a unit acts once when the hero steps within
/// its radius, then waits until the hero has left it. On the first tick after the start or after Play, a unit the
/// hero already stands at only waits, so a hero put down at a teleport is not sent on at once.
/// </summary>
public class UnitWaitingTrigger
{
	private List<TriggerNpcUnit> _units = new List<TriggerNpcUnit>();
	private List<TriggerNpcUnit> _waitingUnits = new List<TriggerNpcUnit>();
	private GameObject _heroPlayer;
	private bool _playing = true;
	private bool _armed;

	public void SetHeroPlayer(GameObject heroPlayer)
	{
		_heroPlayer = heroPlayer;
	}

	public void AddTriggerUnit(TriggerNpcUnit unit)
	{
		if (!_units.Contains(unit))
		{
			_units.Add(unit);
		}
	}

	public void RemoveTriggerUnit(TriggerNpcUnit unit)
	{
		_units.Remove(unit);
		_waitingUnits.Remove(unit);
	}

	public void Tick()
	{
		if (!_playing)
		{
			return;
		}
		// A copy, since a unit that acts may change the scene's units.
		foreach (TriggerNpcUnit unit in _units.ToArray())
		{
			if (unit.IsHeroIn(_heroPlayer))
			{
				if (!_waitingUnits.Contains(unit))
				{
					_waitingUnits.Add(unit);
					if (_armed)
					{
						unit.OnHeroEnter();
					}
				}
			}
			else
			{
				_waitingUnits.Remove(unit);
			}
		}
		_armed = true;
	}

	public void Play()
	{
		_playing = true;
		_armed = false;
		_waitingUnits.Clear();
	}

	public void Stop()
	{
		_playing = false;
	}

	public void Destroy()
	{
		Stop();
		_units.Clear();
		_waitingUnits.Clear();
		_heroPlayer = null;
	}
}
