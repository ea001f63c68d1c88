using UnityEngine;

/// <summary>
/// The map's camera trigger boxes: each is an object under the scene placed and turned as the
/// trigger says; the hero walking into its box switches to the trigger's shot.
/// </summary>
public class MapCameraTriggerController
{
	private GameObject _scene;

	public void setScene(GameObject scene)
	{
		_scene = scene;
	}

	public void addCameraTrigger(CameraConfigInfo info, CameraTriggerInfo triggerInfo)
	{
		GameObject go = new GameObject("CameraTrigger_" + info.id);
		go.transform.parent = _scene.transform;
		go.transform.position = triggerInfo.position;
		go.transform.eulerAngles = triggerInfo.rotation;
		CameraTriggerBox trigger = go.AddComponent<CameraTriggerBox>();
		trigger.cameraInfo = info;
		trigger.size = triggerInfo.size;
	}
}

/// <summary>
/// One camera trigger box: switches the camera once each time the hero comes in.
/// </summary>
public class CameraTriggerBox : MonoBehaviour
{
	public CameraConfigInfo cameraInfo;
	public Vector3 size;

	private bool _heroIn;

	void Update()
	{
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (hero == null)
		{
			return;
		}
		Vector3 local = Quaternion.Inverse(transform.rotation) * (hero.transform.position - transform.position);
		bool heroIn = Mathf.Abs(local.x) <= size.x / 2 && Mathf.Abs(local.y) <= size.y / 2 && Mathf.Abs(local.z) <= size.z / 2;
		if (heroIn && !_heroIn && WorldView.CurrentHeroCameraId != cameraInfo.id)
		{
			WorldView.CurrentHeroCameraId = cameraInfo.id;
			LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().setCamera(LayerManager.Instance.getWorldCameraObj(), cameraInfo, null, false);
		}
		_heroIn = heroIn;
	}
}
