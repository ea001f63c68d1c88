using System;
using System.Collections.Generic;
using System.IO;
using MiniJSON;
using UnityEngine;

/// <summary>
/// Keeps the downloadable assets up to date. The asset list (assets.json: {"assets": [{"refId",
/// "path", "size", "ver", "common"}]}) comes from the asset server at the setting resPath, or from
/// the package built into the app (streamingAssetsPath); an asset is missing while its file is not
/// in the local asset folder. With no address set there is no list, so nothing is missing.
/// </summary>
public class AssetbundleManager
{
	public delegate void UpdateMessage(bool isFirstDownload, int updateNum, uint totalSize, bool downLoadLocalPackage);

	private const string ASSET_LIST = "assets.json";

	private static AssetbundleManager _instance;

	public static AssetbundleManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new AssetbundleManager();
			}
			return _instance;
		}
	}

	private string _assetFolder;
	private string _sourceRoot = string.Empty;
	private int _totalAssets;
	private Dictionary<string, AssetPrefab> _missingAssets = new Dictionary<string, AssetPrefab>();

	private List<AssetPrefab> _loadQueue = new List<AssetPrefab>();
	private Action<int> _onBytes;
	private Action _onFinish;
	private int _loadedBytes;
	private bool _loading;

	public void Setup()
	{
		_assetFolder = Application.persistentDataPath + "/assets";
		Directory.CreateDirectory(_assetFolder);
	}

	/// <summary>
	/// Checks the asset server's list against the local folder; callback gets whether nothing was
	/// downloaded yet, how many assets are missing and their size in bytes.
	/// </summary>
	public void Initialize(long resDataVersion, UpdateMessage callback)
	{
		ReadList(GameSetting.Data.resPath, resDataVersion, false, callback);
	}

	/// <summary>
	/// As Initialize, with the package built into the app as the source.
	/// </summary>
	public void InitializeLocalPackage(long resDataVersion, UpdateMessage callback)
	{
		ReadList("file://" + Application.streamingAssetsPath, resDataVersion, true, callback);
	}

	private void ReadList(string root, long resDataVersion, bool localPackage, UpdateMessage callback)
	{
		_sourceRoot = root;
		if (string.IsNullOrEmpty(root))
		{
			SetList(null, resDataVersion, localPackage, callback);
			return;
		}
		AssetbundeMsgSyn.Instance.Download(root + "/" + ASSET_LIST, (bytes) =>
		{
			string text = bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes);
			SetList(Json.Deserialize(text) as Dictionary<string, object>, resDataVersion, localPackage, callback);
		});
	}

	/// <summary>
	/// Assets newer than resDataVersion are left for a later client.
	/// </summary>
	private void SetList(Dictionary<string, object> list, long resDataVersion, bool localPackage, UpdateMessage callback)
	{
		bool isFirstDownload = Directory.GetFiles(_assetFolder, "*", SearchOption.AllDirectories).Length == 0;
		_missingAssets.Clear();
		_totalAssets = 0;
		uint totalSize = 0;
		List<object> assets = list != null && list.ContainsKey("assets") ? list["assets"] as List<object> : null;
		if (assets != null)
		{
			foreach (object item in assets)
			{
				Dictionary<string, object> entry = item as Dictionary<string, object>;
				AssetPrefab asset = new AssetPrefab();
				asset.refId = entry["refId"] as string;
				asset.path = entry["path"] as string;
				asset.size = (uint)(long)entry["size"];
				asset.ver = entry.ContainsKey("ver") ? (long)entry["ver"] : 0;
				asset.common = entry.ContainsKey("common") && (bool)entry["common"];
				if (asset.ver > resDataVersion)
				{
					continue;
				}
				_totalAssets++;
				AssetPathReferenceManager.Instance.SetAssetPath(asset.refId, asset.path);
				if (!IsAssetDownloaded(asset.path))
				{
					_missingAssets[asset.refId] = asset;
					totalSize += asset.size;
				}
			}
		}
		callback(isFirstDownload, _missingAssets.Count, totalSize, localPackage);
	}

	/// <summary>
	/// Downloads every missing asset; onBytes gets the bytes fetched so far after each asset.
	/// </summary>
	public void StartLoad(Action<int> onBytes, Action onFinish)
	{
		Load(new List<AssetPrefab>(_missingAssets.Values), onBytes, onFinish);
	}

	/// <summary>
	/// Downloads the given assets; onPercent gets 0..100.
	/// </summary>
	public void DownLoadAssets(List<string> refIds, Action<int> onPercent, Action onFinish)
	{
		List<AssetPrefab> assets = new List<AssetPrefab>();
		uint totalSize = 0;
		foreach (string refId in refIds)
		{
			AssetPrefab asset;
			if (_missingAssets.TryGetValue(refId, out asset))
			{
				assets.Add(asset);
				totalSize += asset.size;
			}
		}
		Load(assets, (bytes) =>
		{
			if (onPercent != null)
			{
				onPercent(totalSize == 0 ? 100 : (int)(bytes * 100L / totalSize));
			}
		}, onFinish);
	}

	/// <summary>
	/// The free downloader fetches the missing assets while the game runs.
	/// </summary>
	public void InitializeFreeDownloader()
	{
		if (!_loading)
		{
			StartLoad(null, null);
		}
	}

	public void DownLoadCommonAtlas()
	{
		List<AssetPrefab> common = new List<AssetPrefab>();
		foreach (AssetPrefab asset in _missingAssets.Values)
		{
			if (asset.common)
			{
				common.Add(asset);
			}
		}
		if (common.Count > 0)
		{
			Load(common, null, null);
		}
	}

	private void Load(List<AssetPrefab> assets, Action<int> onBytes, Action onFinish)
	{
		_loadQueue = assets;
		_onBytes = onBytes;
		_onFinish = onFinish;
		_loadedBytes = 0;
		_loading = true;
		LoadNext();
	}

	private void LoadNext()
	{
		if (!_loading)
		{
			return;
		}
		if (_loadQueue.Count == 0)
		{
			_loading = false;
			if (_onFinish != null)
			{
				_onFinish();
			}
			return;
		}
		AssetPrefab asset = _loadQueue[0];
		_loadQueue.RemoveAt(0);
		AssetbundeMsgSyn.Instance.Download(_sourceRoot + "/" + asset.path, (bytes) =>
		{
			if (bytes != null)
			{
				string file = _assetFolder + "/" + asset.path;
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				File.WriteAllBytes(file, bytes);
				_missingAssets.Remove(asset.refId);
				_loadedBytes += bytes.Length;
			}
			if (_loading && _onBytes != null)
			{
				_onBytes(_loadedBytes);
			}
			LoadNext();
		});
	}

	public void StopDownLoadAssets()
	{
		_loading = false;
		_loadQueue.Clear();
	}

	/// <summary>
	/// Forgets the running download and its callbacks.
	/// </summary>
	public void Clear()
	{
		StopDownLoadAssets();
		_onBytes = null;
		_onFinish = null;
	}

	/// <summary>
	/// The assets are in place: the static data is loaded and the login starts.
	/// </summary>
	public void BeginGame()
	{
		DataManager.getInstance().PreLoadDataCache();
		Login.StartLogin();
	}

	/// <summary>
	/// Deletes the downloaded assets; they count as missing again at the next check.
	/// </summary>
	public void CleanCache()
	{
		Clear();
		if (Directory.Exists(_assetFolder))
		{
			Directory.Delete(_assetFolder, true);
		}
		Directory.CreateDirectory(_assetFolder);
	}

	public Dictionary<string, AssetPrefab> GetMissingAssets()
	{
		return _missingAssets;
	}

	public bool IsAssetMissing(string refId)
	{
		return _missingAssets.ContainsKey(refId);
	}

	public int GetTotalResourceNumber()
	{
		return _totalAssets;
	}

	public bool IsAssetDownloaded(string path)
	{
		return File.Exists(_assetFolder + "/" + path);
	}
}
