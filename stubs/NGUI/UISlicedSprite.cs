// Small replacement for the NGUI library (UISlicedSprite): a sprite drawn in nine slices.
using UnityEngine;

public class UISlicedSprite : UISprite
{
	public override UISprite.Type type { get { return UISprite.Type.Sliced; } }
}
