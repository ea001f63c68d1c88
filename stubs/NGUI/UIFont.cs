// Small replacement for the NGUI library (UIFont): a blank placeholder font of one size whose
// bitmap font has a blank glyph for every printable character.
using UnityEngine;

public class UIFont : MonoBehaviour
{
	internal const int DefaultSize = 20;

	[SerializeField] int mSize = DefaultSize;
	BMFont mFont = new BMFont();

	public int size { get { return mSize; } }

	public BMFont bmFont { get { return mFont; } }
}
