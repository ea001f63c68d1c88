using System;
using UnityEngine;

/// <summary>
/// Loads the game's assets by path (without extension, under the resources root). The extension
/// tells what the asset is: images, materials, sounds and clips load as their engine type, and a
/// "prefab" is whatever the path holds (a view or a data file).
/// </summary>
public class ResourceLoader
{
	public delegate void LoadFinish(AssetBase asset);

	/// <summary>
	/// cache: keep the asset loaded for later calls. The resources keep every asset they loaded, so
	/// it changes nothing here.
	/// </summary>
	public static UnityEngine.Object Load(string path, string extension = "prefab", bool cache = true)
	{
		return Resources.Load(path, AssetType(extension));
	}

	/// <summary>
	/// The callback runs on a later frame, with null when the path holds nothing.
	/// </summary>
	public static void LoadAsync(string path, LoadFinish callback, string extension = "prefab")
	{
		AssetbundeMsgSyn.Instance.LoadAsset(path, AssetType(extension), callback);
	}

	public static bool IsAssetExist(string path, string extension, bool cache, bool logMissing)
	{
		bool exist = Load(path, extension, cache) != null;
		if (!exist && logMissing)
		{
			GameDebuger.Log("Asset missing: " + path + "." + extension);
		}
		return exist;
	}

	/// <summary>
	/// Whether a downloadable game asset is in place: with local assets every asset is; otherwise
	/// the asset must have been downloaded.
	/// </summary>
	public static bool IsGameResAssetExist(string path, string extension, bool cache, bool logMissing)
	{
		if (GameSetting.IsLoadLocalAssets())
		{
			return IsAssetExist(path, extension, cache, logMissing);
		}
		return AssetbundleManager.Instance.IsAssetDownloaded(path);
	}

	/// <summary>
	/// Loads a level in the background; progress gets 0..1 while it loads and finish runs once it
	/// is in place, as the behaviour says.
	/// </summary>
	public static void LoadLevelAsync(string levelName, Action<float> progress, Action finish,
		AssetbundeMsgSyn.AfterLoadLevelFinishBehavior behavior = AssetbundeMsgSyn.AfterLoadLevelFinishBehavior.Next_Frame_Init_SceneObj)
	{
		AssetbundeMsgSyn.Instance.LoadLevel(Application.LoadLevelAsync(levelName), progress, finish, behavior);
	}

	private static Type AssetType(string extension)
	{
		switch (extension)
		{
		case "png":
		case "jpg":
		case "tga":
			return typeof(Texture2D);
		case "mat":
			return typeof(Material);
		case "mp3":
		case "ogg":
		case "wav":
			return typeof(AudioClip);
		case "anim":
			return typeof(AnimationClip);
		default:
			return typeof(UnityEngine.Object);
		}
	}
}
