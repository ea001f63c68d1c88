// Small replacement for the NGUI library (UIWidget): the base of every widget. Nothing is drawn;
// a widget keeps what it shows (colour, alpha, pivot) and reports its size for the layout code.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	[SerializeField] Color mColor = Color.white;
	[SerializeField] Pivot mPivot = Pivot.Center;

	public Color color { get { return mColor; } set { mColor = value; } }

	public float alpha { get { return mColor.a; } set { mColor.a = value; } }

	public Pivot pivot { get { return mPivot; } set { mPivot = value; } }

	public Transform cachedTransform { get { return transform; } }

	/// <summary>
	/// The panel above this widget; a widget without one gets a panel on its topmost parent.
	/// </summary>
	public UIPanel panel { get { return UIPanel.Find(transform); } }

	/// <summary>
	/// Size in local units: the transform's scale turns it into parent units.
	/// </summary>
	public virtual Vector2 relativeSize { get { return Vector2.one; } }

	public virtual void MakePixelPerfect()
	{
		Vector3 pos = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), pos.z);
	}

	/// <summary>
	/// Nothing is rebuilt: there is no geometry.
	/// </summary>
	public virtual void MarkAsChanged() { }

	/// <summary>
	/// Offset of the widget's rectangle from its origin, in units of its size.
	/// </summary>
	internal Vector2 pivotOffset
	{
		get
		{
			float x = (mPivot == Pivot.TopLeft || mPivot == Pivot.Left || mPivot == Pivot.BottomLeft) ? 0f
				: (mPivot == Pivot.TopRight || mPivot == Pivot.Right || mPivot == Pivot.BottomRight) ? -1f : -0.5f;
			float y = (mPivot == Pivot.TopLeft || mPivot == Pivot.Top || mPivot == Pivot.TopRight) ? -1f
				: (mPivot == Pivot.BottomLeft || mPivot == Pivot.Bottom || mPivot == Pivot.BottomRight) ? 0f : -0.5f;
			return new Vector2(x, y);
		}
	}
}
