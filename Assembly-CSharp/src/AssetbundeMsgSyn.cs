using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs the loaders' background work on the main thread: level loads, asynchronous asset loads and
/// downloads are coroutines of this persistent object, so their callbacks reach the game between
/// frames.
/// </summary>
public class AssetbundeMsgSyn : MonoBehaviour
{
	/// <summary>
	/// When the finish callback of a level load runs: on the frame after the level is in place (its
	/// objects have started), or at once in the frame it is in place.
	/// </summary>
	public enum AfterLoadLevelFinishBehavior
	{
		Next_Frame_Init_SceneObj,
		Immediately_Init_SceneObj
	}

	private static AssetbundeMsgSyn _instance;

	public static AssetbundeMsgSyn Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject go = new GameObject("AssetbundeMsgSyn");
				DontDestroyOnLoad(go);
				_instance = go.AddComponent<AssetbundeMsgSyn>();
			}
			return _instance;
		}
	}

	public void LoadLevel(AsyncOperation operation, Action<float> progress, Action finish, AfterLoadLevelFinishBehavior behavior)
	{
		StartCoroutine(WaitLevel(operation, progress, finish, behavior));
	}

	public void LoadAsset(string path, Type type, ResourceLoader.LoadFinish callback)
	{
		StartCoroutine(WaitAsset(Resources.LoadAsync(path, type), callback));
	}

	/// <summary>
	/// Fetches an address; finish gets the bytes, or null when the fetch failed.
	/// </summary>
	public void Download(string url, Action<byte[]> finish)
	{
		StartCoroutine(WaitDownload(new WWW(url), finish));
	}

	private IEnumerator WaitLevel(AsyncOperation operation, Action<float> progress, Action finish, AfterLoadLevelFinishBehavior behavior)
	{
		while (!operation.isDone)
		{
			if (progress != null)
			{
				progress(operation.progress);
			}
			yield return null;
		}
		if (progress != null)
		{
			progress(1f);
		}
		if (behavior == AfterLoadLevelFinishBehavior.Next_Frame_Init_SceneObj)
		{
			yield return null;
		}
		if (finish != null)
		{
			finish();
		}
	}

	private IEnumerator WaitAsset(ResourceRequest request, ResourceLoader.LoadFinish callback)
	{
		yield return request;
		if (callback != null)
		{
			callback(request.asset == null ? null : new AssetBase(request.asset));
		}
	}

	private IEnumerator WaitDownload(WWW www, Action<byte[]> finish)
	{
		yield return www;
		finish(string.IsNullOrEmpty(www.error) ? www.bytes : null);
	}
}
