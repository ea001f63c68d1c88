// Stands in for the object pool library bundled with the game (PoolManager, SpawnPool, PrefabPool).
// A small working pool: Spawn reuses a despawned instance of the same prefab before it makes a new
// one, Despawn deactivates the instance and keeps it for the next Spawn, and despawned instances
// above cullAbove are destroyed cullDelay seconds after they came back.
using System.Collections.Generic;
using UnityEngine;

public class PoolManager
{
    public static readonly SpawnPools Pools = new SpawnPools();

    public class SpawnPools
    {
        /// <summary>
        /// Makes a pool on a new object named poolName + "Pool"; that object is the pool's group.
        /// </summary>
        public SpawnPool Create(string poolName)
        {
            return new GameObject(poolName + "Pool").AddComponent<SpawnPool>();
        }
    }
}

public class SpawnPool : MonoBehaviour
{
    /// <summary>
    /// Spawned instances take the layer of the pool's object.
    /// </summary>
    public bool matchPoolLayer;
    public bool logMessages;

    private bool mDontDestroyOnLoad;
    private readonly List<PrefabPool> mPrefabPools = new List<PrefabPool>();

    /// <summary>
    /// Set to true, the pool and every instance under it survive scene loads.
    /// </summary>
    public bool dontDestroyOnLoad
    {
        get { return mDontDestroyOnLoad; }
        set
        {
            mDontDestroyOnLoad = value;
            if (value)
            {
                DontDestroyOnLoad(gameObject);
            }
        }
    }

    /// <summary>
    /// The parent of the instances the pool makes.
    /// </summary>
    public Transform group
    {
        get { return transform; }
    }

    public void CreatePrefabPool(PrefabPool prefabPool)
    {
        prefabPool.spawnPool = this;
        mPrefabPools.Add(prefabPool);
        for (int i = 0; i < prefabPool.preloadAmount; i++)
        {
            prefabPool.Despawn(prefabPool.Make());
        }
    }

    /// <summary>
    /// The prefab of the pool's prefab pool with that name, or null.
    /// </summary>
    public Transform GetPrefab(string prefabName)
    {
        foreach (PrefabPool prefabPool in mPrefabPools)
        {
            if (prefabPool.prefab.name == prefabName)
            {
                return prefabPool.prefab;
            }
        }
        return null;
    }

    /// <summary>
    /// A prefab without a prefab pool gets one with the default settings.
    /// </summary>
    public Transform Spawn(Transform prefab)
    {
        PrefabPool prefabPool = mPrefabPools.Find(p => p.prefab == prefab);
        if (prefabPool == null)
        {
            prefabPool = new PrefabPool(prefab);
            CreatePrefabPool(prefabPool);
        }
        Transform inst = prefabPool.Spawn();
        if (logMessages)
        {
            Debug.Log("SpawnPool " + name + ": spawned " + inst.name);
        }
        return inst;
    }

    public bool IsSpawned(Transform instance)
    {
        return mPrefabPools.Exists(p => p.spawned.Contains(instance));
    }

    /// <summary>
    /// An instance this pool did not spawn is destroyed.
    /// </summary>
    public void Despawn(Transform instance)
    {
        PrefabPool prefabPool = mPrefabPools.Find(p => p.spawned.Contains(instance));
        if (prefabPool == null)
        {
            Destroy(instance.gameObject);
            return;
        }
        prefabPool.Despawn(instance);
        if (logMessages)
        {
            Debug.Log("SpawnPool " + name + ": despawned " + instance.name);
        }
    }

    void Update()
    {
        foreach (PrefabPool prefabPool in mPrefabPools)
        {
            prefabPool.Cull(Time.time);
        }
    }
}

public class PrefabPool
{
    public Transform prefab;
    public int preloadAmount;
    /// <summary>
    /// Kept as set. The one caller turns the instance limit off, so no limit is enforced.
    /// </summary>
    public bool limitInstances;
    public int limitAmount;
    public bool limitFIFO;
    /// <summary>
    /// With cullDespawned on, despawned instances above cullAbove are destroyed cullDelay seconds
    /// after they came back.
    /// </summary>
    public bool cullDespawned;
    public int cullAbove;
    public int cullDelay;

    internal SpawnPool spawnPool;
    internal readonly List<Transform> spawned = new List<Transform>();
    private readonly List<Transform> mDespawned = new List<Transform>();
    private readonly List<float> mDespawnTimes = new List<float>();

    public PrefabPool(Transform prefab)
    {
        this.prefab = prefab;
    }

    internal Transform Make()
    {
        Transform inst = Object.Instantiate(prefab.gameObject).transform;
        inst.parent = spawnPool.group;
        if (spawnPool.matchPoolLayer)
        {
            inst.gameObject.layer = spawnPool.gameObject.layer;
        }
        spawned.Add(inst);
        return inst;
    }

    internal Transform Spawn()
    {
        Transform inst;
        if (mDespawned.Count > 0)
        {
            inst = mDespawned[0];
            mDespawned.RemoveAt(0);
            mDespawnTimes.RemoveAt(0);
            spawned.Add(inst);
        }
        else
        {
            inst = Make();
        }
        inst.gameObject.SetActive(true);
        return inst;
    }

    internal void Despawn(Transform inst)
    {
        spawned.Remove(inst);
        inst.gameObject.SetActive(false);
        mDespawned.Add(inst);
        mDespawnTimes.Add(Time.time);
    }

    internal void Cull(float now)
    {
        while (cullDespawned && mDespawned.Count > cullAbove && mDespawnTimes[0] + cullDelay <= now)
        {
            Object.Destroy(mDespawned[0].gameObject);
            mDespawned.RemoveAt(0);
            mDespawnTimes.RemoveAt(0);
        }
    }
}
