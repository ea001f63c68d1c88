// Small replacement for the NGUI library (UIDrawCall): only its clipping modes; nothing is drawn.
public class UIDrawCall
{
	public enum Clipping
	{
		None,
		AlphaClip,
		SoftClip,
	}
}
