using UnityEngine;

/// <summary>
/// On the world layer: runs the NPC view's triggers each frame, and turns a click in the world into
/// the hero's walk: to an NPC clicked (talking to it on arrival) or to the ground point clicked,
/// telling the server the walk.
/// </summary>
public class WorldClickChecker : MonoBehaviour
{
	private const float RAY_DISTANCE = 500f;

	public GameObject heroGO;

	public NpcView npcView;

	void Update()
	{
		if (npcView != null)
		{
			npcView.Tick();
		}
		if (heroGO == null || UIManager.UILOCK || !Input.GetMouseButtonUp(0))
		{
			return;
		}
		Camera worldCamera = LayerManager.Instance.getWorldCamera();
		RaycastHit hit;
		if (worldCamera == null || !Physics.Raycast(worldCamera.ScreenPointToRay(Input.mousePosition), out hit, RAY_DISTANCE))
		{
			return;
		}
		INpcUnit unit = npcView != null ? npcView.GetNpcUnit(hit.collider.gameObject) : null;
		if (unit != null)
		{
			MissionGuidePathFinder.Instance.FindNpc(unit.GetNpc());
			return;
		}
		MissionGuidePathFinder.Instance.ClearNpcPath();
		heroGO.GetComponent<PlayerView>().WalkToPoint(hit.point);
		WorldManager.Instance.PlanWalk(hit.point.x, hit.point.z);
	}
}
