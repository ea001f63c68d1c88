using UnityEngine;
using com.obrevel.xy.services;

/// <summary>
/// An NPC of chance: clicking it asks the server what it gives.
/// </summary>
public class NpcRandomUnit : GeneralUnit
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
