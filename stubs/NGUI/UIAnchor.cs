// Small replacement for the NGUI library (UIAnchor): keeps its object at a side of the UI camera's
// view, moved by relativeOffset (fractions of the view).
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
	public enum Side
	{
		BottomLeft,
		Left,
		TopLeft,
		Top,
		TopRight,
		Right,
		BottomRight,
		Bottom,
		Center,
	}

	public Camera uiCamera = null;
	public Side side = Side.Center;
	public Vector2 relativeOffset = Vector2.zero;

	void Update()
	{
		if (uiCamera == null) return;
		float x = (side == Side.BottomLeft || side == Side.Left || side == Side.TopLeft) ? 0f
			: (side == Side.BottomRight || side == Side.Right || side == Side.TopRight) ? 1f : 0.5f;
		float y = (side == Side.BottomLeft || side == Side.Bottom || side == Side.BottomRight) ? 0f
			: (side == Side.TopLeft || side == Side.Top || side == Side.TopRight) ? 1f : 0.5f;
		Vector3 v = new Vector3(x + relativeOffset.x, y + relativeOffset.y, 0f);
		Vector3 pos = uiCamera.ViewportToWorldPoint(v);
		transform.position = new Vector3(pos.x, pos.y, transform.position.z);
	}
}
