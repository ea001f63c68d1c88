/*
 * Shakes the camera for a story command, converting the command's delay from milliseconds to
 * seconds (for example, 500 becomes 0.5) and using it as the shake duration.
 */
using UnityEngine;

public class ScreenShakeInstPlayer : BaseInstPlayer
{
	public ScreenShakeInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst == null)
			return;
		
		ScreenShakeInst inst = _storyInst as ScreenShakeInst;
		
		ScreenShake(inst.delay / 1000.0f, inst.intensity);
	}
	
	public void ScreenShake(float duration, float intensity)
	{
		CameraShake.Instance.UpdatePostionAndRotation();
		CameraShake.Instance.Launch(duration,intensity);
	}
}
