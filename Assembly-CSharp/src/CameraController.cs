using UnityEngine;

/// <summary>
/// Places the world camera for a map shot: looking at the shot's point (or at the hero when the
/// shot follows him) from its pan and tilt angles at its distance. CameraMove keeps a following
/// shot on the hero frame by frame.
/// </summary>
public class CameraController : MonoBehaviour
{
	private const float FADE_TIME = 0.3f;

	public GameObject heroGO;

	/// <summary>
	/// The shot in use; null after CleanCamera.
	/// </summary>
	public CameraConfigInfo camInfo;

	private GameObject _cameraObj;
	private bool _doingFade;

	/// <summary>
	/// Switches to the shot. A trigger info puts the hero at its initPersonPoint first; doFade
	/// brings the new view in from black.
	/// </summary>
	public void setCamera(GameObject cameraObj, CameraConfigInfo config, CameraTriggerInfo triggerInfo, bool doFade = true)
	{
		if (config == null)
		{
			return;
		}
		_cameraObj = cameraObj;
		camInfo = config;
		if (triggerInfo != null && heroGO != null)
		{
			heroGO.GetComponent<PlayerView>().StopWalk(triggerInfo.initPersonPoint);
		}
		UpdateFollow();
		if (doFade)
		{
			_doingFade = true;
			NGUIFadeInOut.FadeOutAtOnce();
			AppUtils.FadeIn(delegate { _doingFade = false; }, FADE_TIME);
		}
	}

	/// <summary>
	/// Puts the camera where the shot wants it now.
	/// </summary>
	public void UpdateFollow()
	{
		if (camInfo == null || _cameraObj == null)
		{
			return;
		}
		Vector3 lookAt = camInfo.lookAtPosition;
		if (camInfo.follow && heroGO != null)
		{
			lookAt = heroGO.transform.position;
		}
		Quaternion rotation = Quaternion.Euler(camInfo.tiltAngle, camInfo.panAngle, 0);
		_cameraObj.transform.rotation = rotation;
		_cameraObj.transform.position = lookAt - rotation * Vector3.forward * camInfo.distance;
	}

	public void CleanCamera()
	{
		camInfo = null;
		StopDoingFade();
	}

	/// <summary>
	/// Clears the screen at once when a shot change is still fading in.
	/// </summary>
	public void StopDoingFade()
	{
		if (_doingFade)
		{
			_doingFade = false;
			NGUIFadeInOut.FadeInAtOnce();
		}
	}
}
