using System.Collections.Generic;

/// <summary>
/// Maps the reference id of a downloadable asset to its path; AssetbundleManager fills it from the
/// asset list.
/// </summary>
public class AssetPathReferenceManager
{
	private static AssetPathReferenceManager _instance;

	public static AssetPathReferenceManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new AssetPathReferenceManager();
			}
			return _instance;
		}
	}

	private Dictionary<string, string> _paths = new Dictionary<string, string>();

	public void SetAssetPath(string refId, string path)
	{
		_paths[refId] = path;
	}

	/// <summary>
	/// An unknown id gives an empty path.
	/// </summary>
	public string GetAssetPath(string refId)
	{
		string path;
		return _paths.TryGetValue(refId, out path) ? path : string.Empty;
	}
}
