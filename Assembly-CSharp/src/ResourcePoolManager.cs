using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// Spawns instances of the game's prefabs from three pools, by how long what they spawn may live:
/// DONT_DESTROY keeps its instances for reuse across scenes, DESTROY_NO_REFERENCE destroys an
/// instance a while after it was given back, DESTROY_CHANGE_SCENE loses everything at a scene
/// change. UI prefabs are loaded as they are (SpawnUIPrefab) or instantiated for an owner, who
/// gives them all back at once (SpawnUIGameObject / DesSpawnSynObject).
/// </summary>
public class ResourcePoolManager
{
	public enum PoolType
	{
		DONT_DESTROY,
		DESTROY_NO_REFERENCE,
		DESTROY_CHANGE_SCENE
	}

	public delegate void SpawnFinish(Object inst);

	/// <summary>
	/// Seconds that a given-back instance of DESTROY_NO_REFERENCE waits for reuse.
	/// </summary>
	private const int NO_REFERENCE_CULL_DELAY = 10;

	private static ResourcePoolManager _instance;

	public static ResourcePoolManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new ResourcePoolManager();
			}
			return _instance;
		}
	}

	private SpawnPool[] _pools = new SpawnPool[3];
	private Dictionary<SpawnPool, HashSet<Transform>> _prefabs = new Dictionary<SpawnPool, HashSet<Transform>>();
	private Dictionary<string, List<GameObject>> _synObjects = new Dictionary<string, List<GameObject>>();

	public void Setup()
	{
		for (int i = 0; i < _pools.Length; i++)
		{
			GetPool((PoolType)i);
		}
	}

	/// <summary>
	/// The pool of a type, made again after a scene change destroyed it.
	/// </summary>
	private SpawnPool GetPool(PoolType type)
	{
		SpawnPool pool = _pools[(int)type];
		if (pool == null)
		{
			pool = PoolManager.Pools.Create(type.ToString());
			pool.dontDestroyOnLoad = type != PoolType.DESTROY_CHANGE_SCENE;
			_pools[(int)type] = pool;
			_prefabs[pool] = new HashSet<Transform>();
		}
		return pool;
	}

	/// <summary>
	/// The callback gets the active instance, or null when the path holds no prefab.
	/// </summary>
	public void Spawn(string path, SpawnFinish callback, PoolType type = PoolType.DONT_DESTROY)
	{
		GameObject prefab = ResourceLoader.Load(path) as GameObject;
		GameObject inst = null;
		if (prefab != null)
		{
			SpawnPool pool = GetPool(type);
			if (_prefabs[pool].Add(prefab.transform))
			{
				PrefabPool prefabPool = new PrefabPool(prefab.transform);
				if (type == PoolType.DESTROY_NO_REFERENCE)
				{
					prefabPool.cullDespawned = true;
					prefabPool.cullAbove = 0;
					prefabPool.cullDelay = NO_REFERENCE_CULL_DELAY;
				}
				pool.CreatePrefabPool(prefabPool);
			}
			inst = pool.Spawn(prefab.transform).gameObject;
			inst.name = prefab.name;
		}
		if (callback != null)
		{
			callback(inst);
		}
	}

	/// <summary>
	/// The instance goes back under the pool's group, out of its owner; an instance the pool did not
	/// spawn is destroyed.
	/// </summary>
	public void Despawn(GameObject inst, PoolType type)
	{
		if (inst != null)
		{
			inst.transform.parent = GetPool(type).group;
			GetPool(type).Despawn(inst.transform);
		}
	}

	/// <summary>
	/// The prefab itself, for the caller to instantiate.
	/// </summary>
	public GameObject SpawnUIPrefab(string path)
	{
		return ResourceLoader.Load(path) as GameObject;
	}

	public GameObject SpawnUIGameObject(string path, string owner, GameObject parent)
	{
		GameObject go = Utility.AddChild(parent, SpawnUIPrefab(path));
		List<GameObject> list;
		if (!_synObjects.TryGetValue(owner + "|" + path, out list))
		{
			list = new List<GameObject>();
			_synObjects[owner + "|" + path] = list;
		}
		list.Add(go);
		return go;
	}

	public void DesSpawnSynObject(string path, string owner)
	{
		List<GameObject> list;
		if (_synObjects.TryGetValue(owner + "|" + path, out list))
		{
			_synObjects.Remove(owner + "|" + path);
			foreach (GameObject go in list)
			{
				if (go != null)
				{
					Object.Destroy(go);
				}
			}
		}
	}

	/// <summary>
	/// The pool's instances in use, by name with their count, one a line.
	/// </summary>
	public string GetSpawnedSituation(PoolType type)
	{
		SortedDictionary<string, int> counts = new SortedDictionary<string, int>();
		foreach (Transform child in GetPool(type).group)
		{
			if (child.gameObject.activeSelf)
			{
				int count;
				counts.TryGetValue(child.name, out count);
				counts[child.name] = count + 1;
			}
		}
		StringBuilder text = new StringBuilder();
		foreach (KeyValuePair<string, int> pair in counts)
		{
			text.Append(pair.Key).Append(" x").Append(pair.Value).Append('\n');
		}
		return text.ToString();
	}
}
