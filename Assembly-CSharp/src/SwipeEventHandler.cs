using UnityEngine;

/// <summary>
/// Turns a drag on this widget into a swipe: when the press ends after the drag went at least
/// _minDistance along a valid direction, onSwipe gets the direction, and _target gets _methodName
/// with it when both are set. A drag to the left swipes Left.
/// </summary>
public class SwipeEventHandler : MonoBehaviour
{
	[System.Flags]
	public enum SwipeDirection
	{
		None = 0,
		Left = 1,
		Right = 2,
		Up = 4,
		Down = 8,
		Horizontal = Left | Right,
		Vertical = Up | Down,
		All = Horizontal | Vertical,
	}

	public delegate void SwipeDelegate(SwipeDirection direction);

	public SwipeDirection _validDirections = SwipeDirection.All;
	public float _minDistance = 20f;
	public GameObject _target;
	public string _methodName = string.Empty;
	public SwipeDelegate onSwipe;

	private Vector2 _dragged;

	void OnPress(bool pressed)
	{
		if (pressed)
		{
			_dragged = Vector2.zero;
			return;
		}
		SwipeDirection direction = GetDirection(_dragged);
		_dragged = Vector2.zero;
		if (direction == SwipeDirection.None)
		{
			return;
		}
		if (onSwipe != null)
		{
			onSwipe(direction);
		}
		if (_target != null && !string.IsNullOrEmpty(_methodName))
		{
			_target.SendMessage(_methodName, direction, SendMessageOptions.DontRequireReceiver);
		}
	}

	void OnDrag(Vector2 delta)
	{
		_dragged += delta;
	}

	private SwipeDirection GetDirection(Vector2 dragged)
	{
		SwipeDirection direction;
		float distance;
		if (Mathf.Abs(dragged.x) >= Mathf.Abs(dragged.y))
		{
			direction = dragged.x < 0 ? SwipeDirection.Left : SwipeDirection.Right;
			distance = Mathf.Abs(dragged.x);
		}
		else
		{
			direction = dragged.y < 0 ? SwipeDirection.Down : SwipeDirection.Up;
			distance = Mathf.Abs(dragged.y);
		}
		if (distance < _minDistance || (_validDirections & direction) == 0)
		{
			return SwipeDirection.None;
		}
		return direction;
	}
}
