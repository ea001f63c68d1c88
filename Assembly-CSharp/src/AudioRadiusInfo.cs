using UnityEngine;

/// <summary>
/// Where a scene's ambient sound plays and how far it carries.
/// </summary>
public class AudioRadiusInfo
{
	public Vector3 position;
	public float radius;
	public string soundName;
}
