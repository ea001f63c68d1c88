using UnityEngine;

/// <summary>
/// A box centred on position with the given size: the hero walking in switches to shot cameraId.
/// initPersonPoint is where the hero stands when entering by this shot.
/// </summary>
public class CameraTriggerInfo
{
	public int cameraId;
	public Vector3 position;
	public Vector3 rotation;
	public Vector3 size;
	public Vector3 initPersonPoint;
}
