// Small replacement for the NGUI library (UIFollowTarget): keeps a UI object over a world object,
// seen through the game camera and placed through the UI camera.
using UnityEngine;

public class UIFollowTarget : MonoBehaviour
{
	public Transform target;
	public Camera gameCamera;
	public Camera uiCamera;

	void LateUpdate()
	{
		if (target == null || gameCamera == null || uiCamera == null) return;
		Vector3 pos = uiCamera.ViewportToWorldPoint(gameCamera.WorldToViewportPoint(target.position));
		pos.z = 0f;
		transform.position = pos;
	}
}
