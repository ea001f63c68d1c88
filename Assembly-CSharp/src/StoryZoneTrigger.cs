using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Plays a map's zone stories (MapDataInfo.storys): when the hero steps into a zone (the circle of radius around
/// position on the ground plane), its story is played once; a zone tied to a mission (missionID) plays only while
/// the player holds that mission. The hero must leave a zone before it can play again.
/// </summary>
public class StoryZoneTrigger
{
	private List<StoryConfigInfo> _storys;
	private GameObject _heroPlayer;
	private StoryConfigInfo _currentZone;
	private bool _playing = true;

	public StoryZoneTrigger(List<StoryConfigInfo> storys)
	{
		_storys = storys ?? new List<StoryConfigInfo>();
	}

	public void SetHeroPlayer(GameObject heroPlayer)
	{
		_heroPlayer = heroPlayer;
	}

	public void Tick()
	{
		if (!_playing || _heroPlayer == null)
		{
			return;
		}

		Vector3 position = _heroPlayer.transform.position;
		Vector2 playerPoint = new Vector2(position.x, position.z);
		StoryConfigInfo zone = null;
		foreach (StoryConfigInfo story in _storys)
		{
			if (Vector2.Distance(new Vector2(story.position.x, story.position.z), playerPoint) < story.radius)
			{
				zone = story;
				break;
			}
		}

		if (zone != null && zone != _currentZone)
		{
			Trigger(zone);
		}
		_currentZone = zone;
	}

	private void Trigger(StoryConfigInfo zone)
	{
		if (SceneStoryManager.Instance.IsPlotFinish(zone.storyId))
		{
			return;
		}
		if (zone.missionID > 0 && MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(zone.missionID) == null)
		{
			return;
		}
		SceneStoryManager.Instance.PlayStory(zone.storyId);
	}

	public void Play()
	{
		_playing = true;
	}

	public void Stop()
	{
		_playing = false;
	}

	public void Destroy()
	{
		Stop();
		_heroPlayer = null;
	}
}
