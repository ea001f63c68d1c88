using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Watches the units that act when the hero comes near (TriggerNpcUnit): a unit acts once when the hero steps within
/// its radius, then waits until the hero has left it. Play clears the waiting, so a unit the hero still stands at
/// acts again.
/// </summary>
public class UnitWaitingTrigger
{
	private List<TriggerNpcUnit> _units = new List<TriggerNpcUnit>();
	private List<TriggerNpcUnit> _waitingUnits = new List<TriggerNpcUnit>();
	private GameObject _heroPlayer;
	private bool _playing = true;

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
					unit.OnHeroEnter();
				}
			}
			else
			{
				_waitingUnits.Remove(unit);
			}
		}
	}

	public void Play()
	{
		_playing = true;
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
