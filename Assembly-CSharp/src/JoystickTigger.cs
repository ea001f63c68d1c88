using UnityEngine;

/// <summary>
/// On the hero: walks him the way the joystick points (up on the joystick is away from the
/// camera), and tells the server where he stopped once the joystick is let go.
/// </summary>
public class JoystickTigger : MonoBehaviour
{
	private const float STEP = 1f;

	private bool _steering;

	void Update()
	{
		PlayerView playerView = GetComponent<PlayerView>();
		if (WorldJoystick.isControlByJoystick && WorldJoystick.Direction != Vector2.zero)
		{
			if (!_steering)
			{
				_steering = true;
				MissionGuidePathFinder.Instance.ClearNpcPath();
			}
			Camera worldCamera = LayerManager.Instance.getWorldCamera();
			float yaw = worldCamera != null ? worldCamera.transform.eulerAngles.y : 0;
			Vector3 way = Quaternion.Euler(0, yaw, 0) * new Vector3(WorldJoystick.Direction.x, 0, WorldJoystick.Direction.y);
			playerView.WalkToPoint(transform.position + way * STEP);
		}
		else if (_steering)
		{
			_steering = false;
			playerView.StopAndIdle();
			WorldManager.Instance.PlanWalk(transform.position.x, transform.position.z);
		}
	}
}
