using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// On the hero: while auto hang-up is on and the world runs, keeps him walking when he stands: in a
/// copy to the nearest free monster (fighting it on arrival), elsewhere to a random point of a
/// random tollgate zone, where the walk itself starts the fights.
/// </summary>
public class PlayerAutoFighting : MonoBehaviour
{
	void Update()
	{
		WorldView worldView = WorldManager.Instance.GetWorldView();
		if (!PlayerModel.Instance.IsAutoHangUp() || UIManager.UILOCK || worldView == null || !worldView.active)
		{
			return;
		}
		PlayerView playerView = GetComponent<PlayerView>();
		if (playerView.IsWalking())
		{
			return;
		}
		WorldModel model = WorldManager.Instance.getWorldModel();
		if (model.GetSceneDto().sceneMap.sceneType == 3)
		{
			MonsterUnit monster = NearestMonster(worldView.GetNpcView());
			if (monster != null)
			{
				MissionGuidePathFinder.Instance.FindNpc(monster.GetNpc());
			}
			return;
		}
		List<RandomTollgateInfo> zones = model.GetMapInfo() != null ? model.GetMapInfo().randomTollgateInfo : null;
		if (zones == null || zones.Count == 0)
		{
			return;
		}
		RandomTollgateInfo zone = zones[Random.Range(0, zones.Count)];
		float angle = Random.Range(0f, Mathf.PI * 2);
		float distance = Random.Range(0f, zone.radius);
		Vector3 target = new Vector3(zone.x + Mathf.Cos(angle) * distance, transform.position.y, zone.y + Mathf.Sin(angle) * distance);
		playerView.WalkToPoint(target);
		WorldManager.Instance.PlanWalk(target.x, target.z);
	}

	private MonsterUnit NearestMonster(NpcView npcView)
	{
		MonsterUnit nearest = null;
		float nearestDistance = float.MaxValue;
		foreach (MonsterUnit unit in npcView.GetNpcUnits<MonsterUnit>())
		{
			if (!unit.isActiveUnit() || unit.IsBusy())
			{
				continue;
			}
			float distance = Vector3.Distance(transform.position, unit.GetUnitGO().transform.position);
			if (distance < nearestDistance)
			{
				nearestDistance = distance;
				nearest = unit;
			}
		}
		return nearest;
	}

	public void DestroyMe()
	{
		Destroy(this);
	}
}
