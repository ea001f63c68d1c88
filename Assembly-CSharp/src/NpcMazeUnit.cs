using UnityEngine;
using com.obrevel.xy.services;

/// <summary>
/// A maze door: the hero walking in asks the server where the door leads; the server moves him.
/// </summary>
public class NpcMazeUnit : TriggerNpcUnit
{
	public override void Trigger()
	{
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (hero != null)
		{
			hero.GetComponent<PlayerView>().StopAndIdle();
		}
		ServiceRequestAction.requestServer(SceneService.talk(_npc.id), string.Empty);
	}
}
