using UnityEngine;

/// <summary>
/// An asset handed to the callback of ResourceLoader.LoadAsync.
/// </summary>
public class AssetBase
{
	public Object asset;

	public AssetBase(Object asset)
	{
		this.asset = asset;
	}

	public GameObject assetGameObject
	{
		get { return asset as GameObject; }
	}
}
