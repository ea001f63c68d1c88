/*
 * Each Tick while playing, collects the tollgate circles on the x–z plane that contain the hero.
 * It adds up the distance the hero walks inside the same circle, and once that exceeds the
 * circle's distance it asks the server for a battle at that circle's index. Triggering stops until
 * the server replies. The static Waiting flag is also cleared by NpcView.Stop. If a success reply
 * arrives after Waiting was cleared, the battle video is stored in BattleManager instead of being
 * played.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.game.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.services;

public class RandomTollgateTrigger
{
    private List<RandomTollgateInfo> _triggers;
	private GameObject _heroPlayer;
	
	/// <summary>
	/// The hero's position from the previous tick, used to measure each step.
	/// </summary>
	private Vector2 _lastPoint;
	private float _totalDistance;

	private RandomTollgateInfo _currentTollgate;
    private int _tollgateIndex;
	private GameVideo _gameVideo;
	
	/// <summary>
	/// False from a trigger request until the reply arrives, or until Play is called.
	/// </summary>
	private bool _playing = true;
	
    public RandomTollgateTrigger(List<RandomTollgateInfo> triggers)
    {
        _triggers = triggers;
    }
	
	public static bool Waiting = false;

	public void SetHeroPlayer(GameObject heroPlayer)
	{
		_heroPlayer = heroPlayer;
	}
	
    public void Tick()
    {
        if (_playing)
        {
            CheckRandomTollgateTrigger(_heroPlayer.transform.position);
        }
    }

    private void CheckRandomTollgateTrigger(Vector3 position)
    {
        // A tollgate's y is compared with the world z.
        Vector2 playerPoint = new Vector2(position.x, position.z);
        List<RandomTollgateInfo> tollgates = new List<RandomTollgateInfo>();		
    	foreach (RandomTollgateInfo tollgate in _triggers)
        {
            Vector2 point = new Vector2(tollgate.x, tollgate.y);
            float distance = Vector2.Distance(point, playerPoint);
            if (distance < tollgate.radius)
            {
				tollgates.Add(tollgate);
            }
        }
		
		if (tollgates.Count == 1)
		{
			SetCurrentTollgate(tollgates[0], playerPoint);
		}
		else if (tollgates.Count > 1)
		{
			// Picks one overlapping circle by rounding a random float, so the two end indexes have
			// half the weight of the others. Example: with 3 circles, max is 2, and index 1 covers
			// [0.5, 1.5), twice the width of each end.
			float max = tollgates.Count - 1;
			int index = (int)System.Math.Round(Random.Range(0f, max));
			SetCurrentTollgate(tollgates[index], playerPoint, true);
		}
		else
		{
			SetCurrentTollgate(null, playerPoint);
		}
    }
	
	private void SetCurrentTollgate(RandomTollgateInfo tollgate, Vector2 playerPoint, bool isMulti = false)
	{
		// The distance resets when the hero enters a different single circle. In the overlap case
		// it is not reset, but it grows only on ticks where the same circle is picked twice in a
		// row.
		if (!isMulti && _currentTollgate != tollgate)
		{
			_totalDistance = 0;
		}
		// Example: for a circle with distance 10 and a step of 0.5 per tick, the entering tick
		// only records the position. The 21st step after that reaches 10.5 and triggers.
		if (tollgate != null && _currentTollgate == tollgate && _playing)
		{
			_totalDistance += Vector2.Distance(_lastPoint, playerPoint);
			if (_totalDistance > tollgate.distance)
			{
				Trigger(tollgate);
			}
		}
		_lastPoint = playerPoint;
		_currentTollgate = tollgate;
	}

	private void Trigger(RandomTollgateInfo tollgate)
	{
		_totalDistance = 0;
		// In test mode no request is sent, so walking goes on and the distance must build up
		// again.
		if (AppManager.TestMode)
		{
			return;
		}
		Waiting = true;
        // The server receives the circle's position in the trigger list.
        _tollgateIndex = _triggers.IndexOf(tollgate);
        _playing = false;
		
        GameDebuger.Log("SceneService.tollgate " + _tollgateIndex, true);
        ServiceRequestAction.requestServer(PveService.tollgate(_tollgateIndex), "", OnTriggerSuccess, OnTriggerError, null);
	}

    private void OnTriggerSuccess(GeneralResponse response)
    {
        _gameVideo = response as GameVideo;
		if (_gameVideo == null)
		{
			GameDebuger.Log("On tollgate TriggerSuccess but gameVideo is null", true);
			_playing = true;
			Waiting = false;
			return;
		}
		
		GameDebuger.Log("On tollgate TriggerSuccess and Waiting=" + Waiting, true);
		// When Waiting is still set, the hero is stopped and the battle plays. _playing stays
		// false here, and NpcView.Play resumes triggering.
		if (Waiting)
		{
			_heroPlayer.GetComponent<PlayerView>().StopAndIdle();
	        BattleManager.Instance.PlayBattle(_gameVideo);
		}
		else
		{
			GameDebuger.Log("OnTriggerSuccess but cannot enter battle", true);
			BattleManager.Instance.tempGameVideo = _gameVideo;
		}
        _gameVideo = null;
    }

    /// <summary>
    /// On error, triggering resumes at once.
    /// </summary>
    private void OnTriggerError(ErrorResponse response)
    {
		GameDebuger.Log("On tollgate TriggerError " + response.message, true);
        _playing = true;
        Waiting = false;
    }
	
	public void Play()
	{
		_playing = true;
	}
	
	public void Stop()
	{
		_playing = false;
		Waiting = false;
	}
	
	public void Destroy()
	{
		Stop();
		_heroPlayer = null;
	}
}
