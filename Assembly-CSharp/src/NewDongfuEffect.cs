/*
 * Spawns six trail effects on creation and places each one as a child of this object at a fixed
 * local position. Awake calls Show, which requests each effect prefab from ResourcePoolManager
 * with the DESTROY_NO_REFERENCE pool type. Each path has its own callback. The callback casts the
 * spawned object to a GameObject and attaches it through Utility.AddPoolChild at a hard-coded x
 * and y, with z of -2. The attached instance is stored in that callback's own field. A spawn
 * result that is not a GameObject is skipped, and its field is left null.
 */
using UnityEngine;

public class NewDongfuEffect : MonoBehaviour
{
    /// <summary>
    /// Each path is paired with exactly one callback in Show, in the same order.
    /// </summary>
    private const string EffectPath1 = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_136";
    private const string EffectPath2 = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_137";
    private const string EffectPath3 = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_138";
    private const string EffectPath4 = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_139";
    private const string EffectPath5 = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_140";
    private const string EffectPath6 = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_141";    
  
    /// <summary>
    /// Each field holds the attached instance for one effect; it is null until its callback runs or
    /// if the cast fails.
    /// </summary>
    private GameObject jjEffect;  
    private GameObject qkdzEffect;
    private GameObject pxwEffect;
    private GameObject ywtEffect;
    private GameObject lldtEffect;
    private GameObject tjEffect;
  
    public void Show()
    {
        // The pool type is the same for all six effects.
        ResourcePoolManager.Instance.Spawn(EffectPath1, Shenlingjj, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        ResourcePoolManager.Instance.Spawn(EffectPath2, Qiankundz, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        ResourcePoolManager.Instance.Spawn(EffectPath3, Pingxw, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        ResourcePoolManager.Instance.Spawn(EffectPath4, Yanwt, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        ResourcePoolManager.Instance.Spawn(EffectPath5, Lingldt, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        ResourcePoolManager.Instance.Spawn(EffectPath6, Tuj, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    private void Shenlingjj(Object inst)
    {
        jjEffect = inst as GameObject;
        if (jjEffect != null)
        {
            // The field is replaced with the object that AddPoolChild returns, at local offset
            // (-300, 105, -2).
            jjEffect = Utility.AddPoolChild(this.gameObject, jjEffect, -300, 105, -2);
        }
    }

    private void Qiankundz(Object inst)
    {
        qkdzEffect = inst as GameObject;
        if (qkdzEffect != null)
        {
            qkdzEffect = Utility.AddPoolChild(this.gameObject, qkdzEffect, -20, 180, -2);
        }
    }

    private void Pingxw(Object inst)
    {
        pxwEffect = inst as GameObject;
        if (pxwEffect != null)
        {
            pxwEffect = Utility.AddPoolChild(this.gameObject, pxwEffect, 150, 110, -2);
        }
    }

    private void Yanwt(Object inst)
    {
        ywtEffect = inst as GameObject;
        if (ywtEffect != null)
        {
            ywtEffect = Utility.AddPoolChild(this.gameObject, ywtEffect, 255, -60, -2);
        }
    }

    private void Lingldt(Object inst)
    {
        lldtEffect = inst as GameObject;
        if (lldtEffect != null)
        {
            lldtEffect = Utility.AddPoolChild(this.gameObject, lldtEffect, 29, 24, -2);
        }
    }

    private void Tuj(Object inst)
    {
        tjEffect = inst as GameObject;
        if (tjEffect != null)
        {
            // This is the only offset that is not a whole number.
            tjEffect = Utility.AddPoolChild(this.gameObject, tjEffect, 9.5f, -100, -2);
        }
    }
    /// <summary>
    /// Running Show from Awake means the effects are requested as soon as the component is created,
    /// with no outside call needed.
    /// </summary>
    void Awake()
    {
        Show();
    }
}
