// Small replacement for the NGUI library (UIButton): a button that can be switched off; switched
// off, it takes no clicks and its widget is tinted grey.
using UnityEngine;

public class UIButton : MonoBehaviour
{
	static readonly Color mDisabledColor = Color.grey;

	bool mEnabled = true;
	bool mColorSaved;
	Color mDefaultColor;

	/// <summary>
	/// Follows the collider where there is one.
	/// </summary>
	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return col != null ? col.enabled : mEnabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			mEnabled = value;
			UpdateColor(value, false);
		}
	}

	/// <summary>
	/// Tints the button's widget: its own colour when enabled, grey when not.
	/// </summary>
	public void UpdateColor(bool shouldBeEnabled, bool immediate = false)
	{
		UIWidget widget = GetComponentInChildren<UIWidget>();
		if (widget == null) return;
		if (!mColorSaved)
		{
			mDefaultColor = widget.color;
			mColorSaved = true;
		}
		widget.color = shouldBeEnabled ? mDefaultColor : mDisabledColor;
	}
}
