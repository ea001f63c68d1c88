using UnityEngine;
using Xunit;

public class PoolTests
{
    [Fact]
    public void SpawnReusesTheDespawnedInstanceOfThePrefab()
    {
        EngineHost.Reset();
        SpawnPool pool = PoolManager.Pools.Create("PoolTests");
        Transform prefab = new GameObject("Unit").transform;
        pool.CreatePrefabPool(new PrefabPool(prefab));

        Transform first = pool.Spawn(pool.GetPrefab("Unit"));
        pool.Despawn(first);

        Assert.False(first.gameObject.activeSelf);
        Assert.False(pool.IsSpawned(first));
        Transform second = pool.Spawn(prefab);
        Assert.Same(first, second);
        Assert.True(second.gameObject.activeSelf);
        Assert.NotSame(second, pool.Spawn(prefab));
    }

    [Fact]
    public void DespawnedInstancesAboveCullAboveAreDestroyedAfterCullDelay()
    {
        EngineHost.Reset();
        SpawnPool pool = PoolManager.Pools.Create("PoolTests");
        PrefabPool prefabPool = new PrefabPool(new GameObject("Unit").transform);
        prefabPool.cullDespawned = true;
        prefabPool.cullAbove = 0;
        prefabPool.cullDelay = 1;
        pool.CreatePrefabPool(prefabPool);
        Transform inst = pool.Spawn(prefabPool.prefab);
        pool.Despawn(inst);

        EngineHost.Frames(10);
        Assert.True(inst != null);
        EngineHost.Frames(30);
        Assert.True(inst == null);
    }
}
