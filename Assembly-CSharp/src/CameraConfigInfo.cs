using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One camera shot of a map: the point looked at, pan and tilt angles and distance. init marks the
/// shot used on entry, follow a shot that follows the hero; walking into a box of
/// cameraTriggerList switches to that box's shot.
/// </summary>
public class CameraConfigInfo
{
	public int id;
	public int appId;
	public Vector3 lookAtPosition;
	public float panAngle;
	public float tiltAngle;
	public float distance;
	public bool init;
	public bool follow;
	public int movieFrameTime;
	public bool overpassWeather;
	public List<CameraTriggerInfo> cameraTriggerList = new List<CameraTriggerInfo>();

	public CameraConfigInfo()
	{
	}

	public CameraConfigInfo(int id)
	{
		this.id = id;
	}
}
