using UnityEngine;
using com.obrevel.xy.services;

/// <summary>
/// Something to gather: clicking it asks the server to collect it.
/// </summary>
public class CollectUnit : GeneralUnit
{
	public override void Trigger()
	{
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (hero != null)
		{
			hero.GetComponent<PlayerView>().StopAndIdle();
		}
		ServiceRequestAction.requestServer(SceneService.talk(_npc.id), I18nMessagesManager.gettext("采集"));
	}
}
