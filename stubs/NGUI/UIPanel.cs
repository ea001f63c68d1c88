// Small replacement for the NGUI library (UIPanel): holds the widgets below it and keeps its alpha
// and clip area (centre x, y and size z, w in local units); nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
	public Vector4 clipRange = Vector4.zero;
	public Vector2 clipSoftness = Vector2.zero;
	[SerializeField] float mAlpha = 1f;

	public float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }

	public Transform cachedTransform { get { return transform; } }

	/// <summary>
	/// Nothing to rebuild: there are no draw calls.
	/// </summary>
	public void Refresh() { }

	/// <summary>
	/// The panel on t or its nearest parent; without one the topmost parent gets a panel.
	/// </summary>
	internal static UIPanel Find(Transform t)
	{
		Transform root = t;
		for (Transform p = t; p != null; p = p.parent)
		{
			UIPanel panel = p.GetComponent<UIPanel>();
			if (panel != null) return panel;
			root = p;
		}
		return root.gameObject.AddComponent<UIPanel>();
	}
}
