// Small replacement for the NGUI library (UIRoot): the top of a UI tree. The stand-in keeps the UI
// pixel-perfect, one unit per screen pixel, so no size adjustment is needed.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	/// <summary>
	/// Units per screen pixel under go's root: always 1 here, with or without a root.
	/// </summary>
	public static float GetPixelSizeAdjustment(GameObject go)
	{
		return 1f;
	}
}
