/// <summary>
/// Sliced sprite that always reports its type as Tiled, even in edit mode.
/// </summary>
[UnityEngine.ExecuteInEditMode]
public class UITiledSprite : UISlicedSprite {
	public override UISprite.Type type { get { return UISprite.Type.Tiled; } }
}
