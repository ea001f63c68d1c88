using UnityEngine;

/// <summary>
/// On the camera pivot: keeps the world camera on a following shot after the hero moved. Disabled,
/// the camera stays where it was put (as NPC talks frame it).
/// </summary>
public class CameraMove : MonoBehaviour
{
	void LateUpdate()
	{
		UpdateNow();
	}

	public void UpdateNow()
	{
		Camera worldCamera = LayerManager.Instance.getWorldCamera();
		if (worldCamera == null)
		{
			return;
		}
		CameraController controller = worldCamera.GetComponent<CameraController>();
		if (controller != null)
		{
			controller.UpdateFollow();
		}
	}
}
