/*
 * Spawns visual effects from the resource pool and places them according to an EffectOption. Setup
 * must give the singleton an effect layer before AddEffectAsync does anything. AddEffectAsync
 * builds a prefab path from the option's effect type, and the pool's callback then sets up the
 * spawned object's EffectTime lifetime, its ParticleScaler and uniform scale, its position or
 * parent, and its rotation. EffectOption carries those settings, and its constructors pick the
 * placement mode from whether a position or a transform is given.
 */
using System;


public class EffectManager
{
    private UnityEngine.GameObject _effectLayer;

    #region Instance
    private EffectManager() { }
    /// <summary>
    /// Created eagerly by the static initializer; the private constructor keeps Instance the only
    /// object of this type.
    /// </summary>
    private static readonly EffectManager instance = new EffectManager();
    public static EffectManager Instance
    {
        get
        {
            return instance;
        }
    }
    #endregion

    /// <summary>
    /// Stores the layer that position-placed effects are parented under; while it is null,
    /// AddEffectAsync returns at once.
    /// </summary>
    public void Setup(UnityEngine.GameObject effectLayer)
    {
        _effectLayer = effectLayer;
    }

    public UnityEngine.GameObject AddEffect(string effectName, EffectOption option, bool isAutoDestroy = true)
    {
        return null;
    }


    /// <summary>
    /// 异步加载特效
    /// </summary>
    public void AddEffectAsync(string effectName, EffectOption option, System.Action<EffectTime> effectCallBack = null, bool isAutoDestroy = true)
    {
        if (_effectLayer == null)
        {
            return;
        }
        if (option == null)
        {
            return;
        }
        // Each effect type maps to its own folder. If effectType matches none of the three
        // branches, the url is passed on as null.
        string url = null;
        if (option.effectType == EffectType.SCENE_EFFECT)
        {
            url = "ArtResources/Prefabs/Effect/Scene/" + effectName;
        }
        else if (option.effectType == EffectType.BATTLE_EFFECT)
        {
            url = "ArtResources/Prefabs/Effect/Skill/" + effectName;
        }
        else if (option.effectType == EffectType.BATTLE_DUMMY_EFFECT)
        {
            url = "ArtResources/Prefabs/Effect/Common/" + effectName;
        }
        ResourcePoolManager.Instance.Spawn(url, (UnityEngine.Object inst) =>
        {
            UnityEngine.GameObject effect = inst as UnityEngine.GameObject;
            if (effect == null)
            {
                GameDebuger.Log("EffectManager Can not find effect that name is " + effectName, true);
                return;
            }
            UnityEngine.Transform trans = effect.transform;
            trans.position = UnityEngine.Vector3.zero;
            trans.rotation = UnityEngine.Quaternion.identity;
            effect.SetActive(true);
            // An effect without its own EffectTime gets one with time 5. delayTime replaces that
            // time only when isAutoDestroy is set and delayTime is above zero.
            EffectTime timer = effect.GetComponent<EffectTime>();
            if (timer == null)
            {
                timer = effect.AddComponent<EffectTime>();
                timer.time = 5f;
            }
            // With isAutoDestroy false, loopCount is forced to 0 whatever the option says; with it
            // true, loopCount changes only when isLoop is set.
            if (isAutoDestroy)
            {
                if (option.delayTime > 0f)
                {
                    timer.time = option.delayTime;
                }
                if (option.isLoop)
                {
                    timer.loopCount = option.loopTime;
                }
            }
            else { timer.loopCount = 0; }

            ParticleScaler scaler = effect.GetComponent<ParticleScaler>();
            if (scaler == null)
            {
                scaler = effect.AddComponent<ParticleScaler>();
            }
            // Particle sizes are scaled through ParticleScaler and the transform is scaled
            // uniformly as well, so scale 2 gives localScale (2, 2, 2).
            scaler.SetscaleMultiple(option.scale);
            effect.transform.localScale = new UnityEngine.Vector3(option.scale, option.scale, option.scale);
            if (option.effectTarget == EffectTarget.SPECIFIC_POSITION)
            {
                trans.position = option.position;
                if (_effectLayer != null)
                {
                    // Assigning Transform.parent keeps the world position, so the position set
                    // just above survives the reparenting.
                    effect.transform.parent = _effectLayer.transform;
                }
            }

            else if (option.effectTarget == EffectTarget.SKELETON)
            {
                // Without a parent the callback returns here, so effectCallBack is not called, no
                // sound plays and rotationVec is not applied.
                if (option.parentTransform == null)
                {
                    GameDebuger.Log("ParentTransform is null!! ", true);
                    return;
                }
                trans.parent = option.parentTransform;
                // offsetVec is applied as a local offset from the parent after parenting.
                trans.localPosition = option.offsetVec;
            }
            else
            {
                trans.position = UnityEngine.Vector3.zero;
            }
            // The callback runs before rotationVec is applied below, so any rotation it sets on
            // the effect's transform is overwritten.
            if (effectCallBack != null)
            {
                effectCallBack(timer);
            }

            AudioManager.Instance.PlayEffectSound(effectName);
            trans.eulerAngles = option.rotationVec;
        }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }
}

/// <summary>
/// Holds the settings read by AddEffectAsync's load callback. The default and Vector3 constructors
/// place the effect at a world position, while the Transform constructor attaches it under that
/// transform.
/// </summary>
public class EffectOption
{
    public EffectType effectType = EffectType.SCENE_EFFECT;
    public EffectTarget effectTarget;
    private float _delayTime;
    private int _loopTime; 
    private UnityEngine.Vector3 _position = UnityEngine.Vector3.zero;
    private UnityEngine.Transform _parentTransform;
    public bool isLoop;
    /// <summary>
    /// Defaults to 1, which gives localScale (1, 1, 1) in AddEffectAsync.
    /// </summary>
    private float _scale = 1f;
    private UnityEngine.Vector3 _offsetVec = UnityEngine.Vector3.zero;
    private UnityEngine.Vector3 _rotationVec = UnityEngine.Vector3.zero;
    public EffectOption()
    {
        this.effectTarget = EffectTarget.SPECIFIC_POSITION;
    }
    public EffectOption(UnityEngine.Vector3 position)
    {
        this.effectTarget = EffectTarget.SPECIFIC_POSITION;
        this.position = position;
    }
    public EffectOption(UnityEngine.Transform transform)
    {
        this.effectTarget = EffectTarget.SKELETON;
        this.parentTransform = transform;
    }
    public float delayTime
    {
        get { return _delayTime; }
        set { _delayTime = value; }
    }
    public int loopTime
    {
        get { return _loopTime; }
        set {
            // Negative loop counts are clamped, so setting -3 stores 0.
            if (value < 0)
            {
                value = 0;
            }
            _loopTime = value;
        }
    }
    public UnityEngine.Vector3 position
    {
        get { return _position; }
        set { _position = value; }
    }
    public UnityEngine.Transform parentTransform
    {
        get { return _parentTransform; }
        set { _parentTransform = value; }
    }
    /// <summary>
    /// 缩放值
    /// </summary>
    public float scale
    {
        get { return _scale; }
        set { _scale = value; }
    }
    public UnityEngine.Vector3 offsetVec
    {
        get { return _offsetVec; }
        set { _offsetVec = value; }
    }
    /// <summary>
    /// 旋转
    /// </summary>
    public UnityEngine.Vector3 rotationVec
    {
        get { return _rotationVec; }
        set { _rotationVec = value; }
    }
}
