using UnityEngine;

/// <summary>
/// The on-screen joystick: while it is pressed and enabled, dragging it gives the direction the
/// hero walks (Direction, up to length 1 at RADIUS pixels); JoystickTigger on the hero walks it.
/// </summary>
public class WorldJoystick : MonoBehaviour
{
	private const float RADIUS = 60f;

	/// <summary>
	/// True while the joystick steers the hero.
	/// </summary>
	public static bool isControlByJoystick;

	public static Vector2 Direction;

	private bool _enableJoystick = true;
	private Vector2 _dragged;

	public bool EnableJoystick
	{
		get { return _enableJoystick; }
		set
		{
			_enableJoystick = value;
			if (!value)
			{
				Release();
			}
		}
	}

	void OnPress(bool pressed)
	{
		if (pressed && _enableJoystick)
		{
			isControlByJoystick = true;
			_dragged = Vector2.zero;
			Direction = Vector2.zero;
		}
		else
		{
			Release();
		}
	}

	void OnDrag(Vector2 delta)
	{
		if (!isControlByJoystick)
		{
			return;
		}
		_dragged += delta;
		Direction = _dragged.magnitude > RADIUS ? _dragged.normalized : _dragged / RADIUS;
	}

	private void Release()
	{
		isControlByJoystick = false;
		Direction = Vector2.zero;
	}
}
