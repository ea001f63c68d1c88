/*
 * Shows the floating joystick at a fixed position, points at it with its background child as the
 * fourth argument, and finishes in the same call.
 */
using UnityEngine;

public class GuideVirtualJoystick : BaseGuideAction
{
	public GuideVirtualJoystick()
		: base()
	{

	}

	protected override void DoExcute()
	{
		// GameObject.Find returns only active objects, so the joystick must be active before this
		// step runs.
		GameObject go = GameObject.Find("VirtualJoystick");
		FloatingJoystick joystick = go.GetComponent<FloatingJoystick>();
		joystick.ShowJoystick(175, -97);
		PointToGameObject.Instance.PointTo(go, null, null, go.transform.FindChild("JoystickBackground").gameObject, string.Empty);
		Finish();
	}
}
