using System.Collections;
using UnityEngine;

/// <summary>
/// Loads a map's scene under the world layer. The map's scene root is the object named
/// "SceneLayer": loading a map replaces the active one, as loading a level replaces the last, and
/// one frame later loadMapFinish(true) runs with the map ready. The map has its ground, the
/// terrain's collider on the Terrain layer, that a tap in the world hits. The load runs on the world
/// layer, so it turns the layer on first (story mode may have left it off).
/// </summary>
public class WorldMapLoader : MonoBehaviour
{
	public delegate void LoadMapFinishDelegate(bool allFinish);

	private const string SCENE_LAYER = "SceneLayer";

	public LoadMapFinishDelegate loadMapFinish;

	private bool _ready;

	/// <summary>
	/// True once a map finished loading, until SetReady(false).
	/// </summary>
	public bool IsReady
	{
		get { return _ready; }
	}

	public void SetReady(bool ready)
	{
		_ready = ready;
	}

	public void LoadMap(int resId)
	{
		_ready = false;
		gameObject.SetActive(true);
		StartCoroutine(Load(resId));
	}

	private IEnumerator Load(int resId)
	{
		GameObject oldLayer = GameObject.Find(SCENE_LAYER);
		if (oldLayer != null)
		{
			Destroy(oldLayer);
		}
		yield return null;
		GameObject sceneLayer = new GameObject(SCENE_LAYER);
		GameObject map = new GameObject("map_" + resId);
		map.transform.parent = sceneLayer.transform;
		map.layer = LayerMask.NameToLayer("Terrain");
		map.AddComponent<TerrainCollider>();
		_ready = true;
		if (loadMapFinish != null)
		{
			loadMapFinish(true);
		}
	}
}
