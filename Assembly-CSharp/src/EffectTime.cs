using UnityEngine;

/// <summary>
/// Lifetime of a spawned effect: after delayTime it plays loopCount times time seconds (0 loops:
/// until destroyed by hand), then breakoutTime more for its particles to die out, and then it is
/// destroyed, telling OnEffectDestroy and the owner set with SetEffectDestoryWithSelf.
/// </summary>
public class EffectTime : MonoBehaviour
{
    public delegate void OnEffectDestroyDelegate();
    public delegate void OnEffectDestroyWithSelfDelegate(EffectTime effectTime);

    public float delayTime;
    public float time = 5f;
    public int loopCount = 1;
    public float breakoutTime;

    public event OnEffectDestroyDelegate OnEffectDestroy;
    private OnEffectDestroyWithSelfDelegate _onDestroyWithSelf;
    private float _elapsed;
    private bool _destroyed;

    private void OnEnable()
    {
        _elapsed = 0f;
        _destroyed = false;
    }

    public void SetEffectDestoryWithSelf(OnEffectDestroyWithSelfDelegate callback)
    {
        _onDestroyWithSelf = callback;
    }

    private void Update()
    {
        if (loopCount <= 0 || _destroyed)
        {
            return;
        }
        _elapsed += Time.deltaTime;
        if (_elapsed >= delayTime + time * loopCount + breakoutTime)
        {
            DestroyObject();
        }
    }

    public void DestroyObject()
    {
        if (_destroyed)
        {
            return;
        }
        _destroyed = true;
        if (OnEffectDestroy != null)
        {
            OnEffectDestroy();
        }
        if (_onDestroyWithSelf != null)
        {
            _onDestroyWithSelf(this);
            _onDestroyWithSelf = null;
        }
        Destroy(gameObject);
    }
}
