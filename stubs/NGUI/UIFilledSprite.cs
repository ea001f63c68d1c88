// Small replacement for the NGUI library (UIFilledSprite): a sprite shown up to its fillAmount.
using UnityEngine;

public class UIFilledSprite : UISprite
{
	public override UISprite.Type type { get { return UISprite.Type.Filled; } }
}
