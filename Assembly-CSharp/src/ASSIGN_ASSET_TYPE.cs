/// <summary>
/// The kinds of assets that a map area lists; TYPE_NUM is their count.
/// </summary>
public enum ASSIGN_ASSET_TYPE
{
	ASSET,
	EFFECT,
	AUDIO,
	TYPE_NUM
}
