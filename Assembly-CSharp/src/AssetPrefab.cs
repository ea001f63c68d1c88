/// <summary>
/// One downloadable asset of the asset list: its reference id, its path under the asset root, its
/// size in bytes and the resource version it belongs to.
/// </summary>
public class AssetPrefab
{
	public string refId;
	public string path;
	public uint size;
	public long ver;
	/// <summary>
	/// Common assets (the shared UI atlases) are fetched as soon as the game begins.
	/// </summary>
	public bool common;
}
