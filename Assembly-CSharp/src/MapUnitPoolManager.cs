/*
 * Creates map unit objects from prefab paths and takes them back, either through a pool named
 * "MapUnit" or by plain instantiation and destruction, depending on SystemSetting.UsePool. Setup
 * creates and parents the pool, and it must run before Spawn or Despawn while pooling is on,
 * because both then use the pool field. Spawn registers a prefab with the pool the first time its
 * name is seen. Despawn strips per-use components before handing a pooled object back.
 */
using UnityEngine;

/// <summary>
/// 地图单元对象池管理
/// </summary>
public class MapUnitPoolManager
{
    // 为了方便做成全局的单例
    private SpawnPool pool;

    public MapUnitPoolManager()
    {
    }

    private static readonly MapUnitPoolManager instance = new MapUnitPoolManager();

    public static MapUnitPoolManager Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// 开始设置
    /// </summary>
    public void Setup()
    {
        // 找到放置对象池的空对象
        GameObject gameObj = GameObject.Find("PoolManager");

        // poolName和id名字一代表相同的资源仓库
        this.pool = PoolManager.Pools.Create("MapUnit");

        // 是否在加载的时候，设计不销毁
        this.pool.dontDestroyOnLoad = true;

        // 实例物体使用对象池的层
        this.pool.matchPoolLayer = true;

        // 是否显示详细的对象池的日志
        this.pool.logMessages = true;

        // 对象池每次生成实例物体放在group下面，可以直接保存在对象池的transform下面，但是这样设置可以便于管理
        this.pool.group.parent = gameObj.transform;
        this.pool.group.localPosition = new Vector3(0f, 0f, 0f);
        this.pool.group.localRotation = Quaternion.identity;
    }

    public GameObject Spawn(string prefabPath)
    {
        if (SystemSetting.UsePool)
        {
            // The pool is keyed by the last path segment: "Units/Npc/npc_01" gives "npc_01", and a
            // path with no '/' is used whole. Two paths that end in the same name therefore share
            // one entry.
            string[] words = prefabPath.Split(new char[] { '/' });
            string prefabName = words[words.Length - 1];

            Transform prefab = pool.GetPrefab(prefabName);
            if (prefab == null)
            {
                // 加载物体
                GameObject temp = (GameObject)ResourceLoader.Load(prefabPath, "prefab");
                if (temp == null)
                {
                    // If the default prefab is already registered under its own name, an instance
                    // of it is returned. Otherwise it is registered below under that name. The
                    // requested name is not registered in either case, so each later Spawn of that
                    // path loads it again.
                    temp = (GameObject)ResourceLoader.Load(Utility.GetDefaultPrefabPath(), "prefab");
                    Transform defaultPrefab = pool.GetPrefab(temp.name);
                    if (defaultPrefab != null)
                    {
                        return pool.Spawn(defaultPrefab).gameObject;
                    }
                }
                // Falls back to the default prefab when the load returns null, as the non-pooled
                // branch does.
                prefab = temp.transform;

                // Each new prefab gets its own PrefabPool with no preloading, so the first Spawn
                // creates the first instance.
                PrefabPool prefabPool = new PrefabPool(prefab);
                prefabPool.preloadAmount = 0; //初始预加载个数
                prefabPool.cullDespawned = true;   //是否裁剪休眠的对象池对象，
                prefabPool.cullAbove = 0; //缓存池有的，未出队的对象最大个数，这里的个数为limitInstances在limitAmount计算而来
                prefabPool.cullDelay = 30; //缓存池中的，未出队的对象延时多少秒销毁
                prefabPool.limitInstances = false; //是否实例个数限制
                prefabPool.limitAmount = 2; //数量限制的最大值
                prefabPool.limitFIFO = true; //当limitInstances为true时候才会用，使用FIFO模式
                pool.CreatePrefabPool(prefabPool);
            }

            return pool.Spawn(prefab).gameObject;
        }
        else
        {
            // 加载物体
            GameObject temp = (GameObject)ResourceLoader.Load(prefabPath, "prefab");
            if (temp == null)
            {
                temp = (GameObject)ResourceLoader.Load(Utility.GetDefaultPrefabPath(), "prefab");
            }

            // Without pooling, every call makes a new instance; Despawn later destroys it because
            // the pool does not track it.
            return MonoBehaviour.Instantiate(temp) as GameObject;
        }
    }

    public void Despawn(GameObject uintGO)
    {
        if (uintGO == null)
        {
            return;
        }

        // pool is only touched when UsePool is true, so Despawn works without Setup when pooling
        // is off. Objects the pool did not spawn are destroyed.
        if (SystemSetting.UsePool && pool.IsSpawned(uintGO.transform))
        {
            // 防止下一次不在调用
            uintGO.SetActive(true);

            // 每次进入地图会在场景切换的时候命令删除上一个场景或者描的UI，但是由于弹出动画延迟2S，所以会有2S左右的UI继承现象，所以这里进入回收机智，直接将弹出动画里面的添加的UI销毁
            UIPanel[] panels = uintGO.GetComponentsInChildren<UIPanel>();
            foreach (UIPanel panel in panels)
            {
                // Destroy is deferred to the end of the frame, so the panels are still attached
                // when the object is despawned below.
                MonoBehaviour.Destroy(panel.gameObject);
            }

            // 当角色产出进入到这个回收机制的时候，会有这样一个控件，加入这个控件不删除，那么将会和下一次使用游戏对象重叠，导致报错
            NavMeshAgent meshAgent = uintGO.GetComponent<NavMeshAgent>();
            if (meshAgent != null)
            {
                MonoBehaviour.Destroy(meshAgent);
            }

            // 回收
            Transform tempT= uintGO.transform;
            tempT.localPosition = new Vector3(0, 0, 0);
            tempT.localRotation = Quaternion.identity;
            tempT.localScale = Vector3.one;

            // 运动到回收机制的中
            tempT.parent = pool.group.transform;

            // 删除
            pool.Despawn(tempT);
        }
        else
        {
            GameObject.Destroy(uintGO);
        }
    }
}
