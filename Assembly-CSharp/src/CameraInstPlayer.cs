/*
 * Moves the world camera to a story command's viewpoint by copying its look-at point, pan and tilt
 * angles, distance and frame time into a camera config with follow turned off.
 */
using UnityEngine;

public class CameraInstPlayer : BaseInstPlayer
{
	public CameraInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst == null)
			return;
		
		CameraInst inst = _storyInst as CameraInst;
		
		CameraConfigInfo camConfig = new CameraConfigInfo(0);
		camConfig.lookAtPosition = new Vector3(inst.x, inst.y, inst.z);
		camConfig.panAngle = inst.panAngle;
		camConfig.tiltAngle = inst.tiltAngle;
		camConfig.distance = inst.distance;
		camConfig.movieFrameTime = inst.movieFrameTime;
		camConfig.follow = false;
		
		// The config goes to the CameraController on the world camera, and the world camera object
		// is passed along with it.
		LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().setCamera(LayerManager.Instance.getWorldCameraObj(), camConfig, null, true);
	}
}
