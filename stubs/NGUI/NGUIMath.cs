// Small replacement for the NGUI library (NGUIMath): colour and widget-bounds arithmetic.
using UnityEngine;

public static class NGUIMath
{
	/// <summary>
	/// 0xRRGGBBAA to a colour.
	/// </summary>
	public static Color HexToColor(uint val)
	{
		return new Color(((val >> 24) & 0xFF) / 255f, ((val >> 16) & 0xFF) / 255f, ((val >> 8) & 0xFF) / 255f, (val & 0xFF) / 255f);
	}

	/// <summary>
	/// The half-pixel shift belongs to a Direct3D 9 renderer; with none, the position stays.
	/// </summary>
	public static Vector3 ApplyHalfPixelOffset(Vector3 pos, Vector3 scale)
	{
		return pos;
	}

	/// <summary>
	/// Bounds of the widgets under root (root included) in root's local space; a widget counts if
	/// it and its parents up to root are active themselves.
	/// </summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform root)
	{
		return WidgetBounds(root, root);
	}

	/// <summary>
	/// The same bounds in world space.
	/// </summary>
	public static Bounds CalculateAbsoluteWidgetBounds(Transform root)
	{
		return WidgetBounds(root, null);
	}

	static Bounds WidgetBounds(Transform root, Transform space)
	{
		bool first = true;
		Bounds b = new Bounds(space == null ? root.position : Vector3.zero, Vector3.zero);
		foreach (UIWidget w in root.GetComponentsInChildren<UIWidget>(true))
		{
			if (!ActiveUpTo(w.transform, root)) continue;
			Vector2 size = w.relativeSize;
			Vector2 offset = w.pivotOffset;
			float x0 = offset.x * size.x;
			float y0 = offset.y * size.y;
			Vector3[] corners =
			{
				new Vector3(x0, y0, 0f),
				new Vector3(x0 + size.x, y0, 0f),
				new Vector3(x0, y0 + size.y, 0f),
				new Vector3(x0 + size.x, y0 + size.y, 0f),
			};
			foreach (Vector3 corner in corners)
			{
				Vector3 p = w.transform.TransformPoint(corner);
				if (space != null) p = space.InverseTransformPoint(p);
				if (first)
				{
					b = new Bounds(p, Vector3.zero);
					first = false;
				}
				else b.Encapsulate(p);
			}
		}
		return b;
	}

	static bool ActiveUpTo(Transform t, Transform root)
	{
		for (; t != null; t = t.parent)
		{
			if (!t.gameObject.activeSelf) return false;
			if (t == root) break;
		}
		return true;
	}
}
