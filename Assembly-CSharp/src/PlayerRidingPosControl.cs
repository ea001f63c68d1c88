using UnityEngine;

/// <summary>
/// Keeps a rider on its mount's riding point after the mount moved.
/// </summary>
public class PlayerRidingPosControl : MonoBehaviour
{
	private Transform _rider;
	private Transform _mountPoint;

	public void Setup(Transform rider, Transform mountPoint)
	{
		_rider = rider;
		_mountPoint = mountPoint;
	}

	void LateUpdate()
	{
		if (_rider == null || _mountPoint == null)
		{
			return;
		}
		_rider.position = _mountPoint.position;
		_rider.rotation = _mountPoint.rotation;
	}
}
