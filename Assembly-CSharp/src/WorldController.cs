/*
 * On left mouse release, casts a ray from the camera into the "Terrain" layer up to 500 units away
 * and sends this object's NavMeshAgent to the hit point. Start loops the "run" animation on a
 * child Animation, and OnReachDestination switches it to a looped "idle".
 */
using UnityEngine;

public class WorldController : MonoBehaviour
{

	private NavMeshAgent man;
	public GameObject worldLayer;
	public Camera cam;
	private Animation anim;
	public CameraMove camMover;
	float speed = 45f;

	void Start()
	{


		man = gameObject.GetComponent<NavMeshAgent>();

		anim = GetComponentInChildren<Animation>();
		if (anim == null)
			return;

		AppUtils.PlayAnimation(anim, "run", false, null, WrapMode.Loop);
	}

	// Update is called once per frame
	void Update()
	{
		if (Input.GetMouseButtonUp(0))
		{
			Ray ray = cam.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			// Clicks that miss terrain are ignored, so the agent keeps its current destination.
			if (!Physics.Raycast(ray, out hit, 500, 1 << LayerMask.NameToLayer("Terrain")))
			{
				return;
			}

			float distacnce = Vector3.Distance(gameObject.transform.position, hit.point);
			GameDebuger.Log("distance:" + distacnce.ToString());
			// Logged only, not applied to the agent. For example, 90 units at speed 45 gives 2.
			float time = distacnce / speed;

			GameDebuger.Log("time:" + time.ToString());
			man.destination = hit.point;

		}

	}

	void OnReachDestination()
	{
		AppUtils.PlayAnimation(anim, "idle", false, null, WrapMode.Loop);
	}
}
