using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.scene.data;

/// <summary>
/// The map window's current-scene tab: one button for each NPC to talk to or teleport shown in the
/// scene; clicking one walks the hero there.
/// </summary>
public class ScenesNpcWinController : MonoBehaviour
{
	private const string CELL_PATH = "Prefabs/Module/ScenesNpc/NPCButtonCell";

	public UIGrid npcGrid;

	public void Reposition()
	{
		Distory();
		NpcView npcView = WorldManager.Instance.GetWorldView() == null ? null : WorldManager.Instance.GetNpcView();
		if (npcView != null)
		{
			GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(CELL_PATH);
			foreach (INpcUnit unit in npcView.GetNpcs().Values)
			{
				Npc npc = unit.GetNpc();
				if (!unit.isActiveUnit() || !(npc is NpcGeneral || npc is NpcCycleMission || npc is NpcDoubleTeleport))
				{
					continue;
				}
				GameObject cell = NGUITools.AddChild(npcGrid.gameObject, prefab);
				cell.GetComponent<NPCButtonCell>().setData(npc);
			}
		}
		npcGrid.Reposition();
	}

	public void Distory()
	{
		Utility.removeGameObjectChildren(npcGrid.gameObject);
	}
}
