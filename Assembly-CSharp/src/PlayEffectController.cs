/*
 * Spawns an effect prefab by name from the resource pool under a parent, by default the UI layer,
 * and can show a background sprite behind it. The spawn completes in a callback. That callback
 * stores the object, the finish callback and an EffectTime in shared fields. It then hooks close
 * to EffectTime.OnEffectDestroy so the finish callback runs once when the effect ends. If nothing
 * is spawned, the module closes and the callback runs immediately. The fields hold only the latest
 * effect, so starting another effect before one ends replaces them.
 */
using System;
using UnityEngine;

public class PlayEffectController : MonoBehaviour
{
    public UISprite bgSprite;

    /// <summary>
    /// Set only when a finish callback is given. close treats a non-null value as "the callback is
    /// still pending".
    /// </summary>
    private EffectTime _EffectTime;
    private EffectTime.OnEffectDestroyDelegate _OnEffectDestroy;
    private GameObject _effObj;

    /// <summary>
    /// Plays for 1 second on the UI layer at scale 1.
    /// </summary>
    public void PlayEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, bool hasBg)
    {
        PlayEff(effName, OnEffectDestroy, 1.0f, LayerManager.Instance.getUILayer(), hasBg, 1.0f);
    }

    public void PlayEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, float effTime, bool hasBg)
    {
        PlayEff(effName, OnEffectDestroy, effTime, LayerManager.Instance.getUILayer(), hasBg, 1.0f);
    }

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effName">文件名字</param>
    /// <param name="OnEffectDestroy">完成回调</param>
    /// <param name="effTime">时间 如果不用传0</param>
    /// <param name="parent">爹</param>
    /// <param name="hasBg">背景</param>
    /// <param name="scaleXY">缩放</param>
    public void PlayEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, float effTime, GameObject parent, bool hasBg, float scaleXY = 1.0f)
    {
        // A null parent falls back to the UI layer.
        if (parent == null)
        {
            parent = LayerManager.Instance.getUILayer();
        }

        bgSprite.gameObject.SetActive(hasBg);

        // The spawn result arrives in this delegate, possibly after PlayEff has returned, which is
        // why the fields are assigned inside it.
        ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/" + effName, delegate(UnityEngine.Object inst)
        {
            _effObj = inst as GameObject;
            _OnEffectDestroy = OnEffectDestroy;
            if (_effObj == null)
            {
                ProxyPlayEffectModule.Close();
                if (_OnEffectDestroy != null)
                {
                    _OnEffectDestroy();
                }
                return;
            }

            // The effect is added under the parent with offsets 0, 0 and -10. The other play
            // methods pass 0 for all three.
            GameObject go = Utility.AddPoolChild(parent, _effObj, 0f, 0f, -10f);
            // Scaling is applied only when the prefab has a ParticleScaler.
            var uv = go.GetComponent<ParticleScaler>();
            if (uv != null)
            {
                uv.SetscaleMultiple(scaleXY);
            }
            // Without a finish callback, no EffectTime is looked up or added and close is never
            // hooked, so nothing here reacts to the effect ending.
            if (_OnEffectDestroy != null)
            {
                _EffectTime = go.GetComponentInChildren<EffectTime>();
                // An EffectTime already in the prefab takes precedence. effTime and the other
                // settings apply only to one added here.
                if (_EffectTime == null)
                {
                    _EffectTime = go.AddComponent<EffectTime>();
                    _EffectTime.delayTime = 0f;
                    _EffectTime.time = effTime;
                    _EffectTime.breakoutTime = 1f;
                    _EffectTime.loopCount = 1;
                }
                _EffectTime.OnEffectDestroy += close;
            }

            AppUtils.PlayEffectSound(effName);
        }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    /// <summary>
    /// Hides the background, disables the BoxCollider and moves the effect in world space from
    /// begin to end. The move tween is started only when a finish callback is given.
    /// </summary>
    public void PlayAndMoveEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, Vector3 begin, Vector3 end)
    {
        bgSprite.gameObject.SetActive(false);
        GetComponent<BoxCollider>().enabled = false;

        ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/" + effName, delegate(UnityEngine.Object inst)
        {
            _effObj = inst as GameObject;
            _OnEffectDestroy = OnEffectDestroy;
            if (_effObj == null)
            {
                ProxyPlayEffectModule.Close();
                if (_OnEffectDestroy != null)
                {
                    _OnEffectDestroy();
                }
                return;
            }

            GameObject go = Utility.AddPoolChild(LayerManager.Instance.getUILayer(), _effObj, 0f, 0f, 0f);

            go.transform.position = begin;

            if (_OnEffectDestroy != null)
            {
                _EffectTime = go.GetComponentInChildren<EffectTime>();
                if (_EffectTime == null)
                {
                    _EffectTime = go.AddComponent<EffectTime>();
                    _EffectTime.delayTime = 0f;
                    _EffectTime.time = 1f;
                    _EffectTime.breakoutTime = 1f;
                    _EffectTime.loopCount = 1;
                }
                // The tween lasts EffectTime.time, which is the prefab's own value if it has one
                // and otherwise 1 second, so the move ends as the effect does.
                iTween.MoveTo(go, iTween.Hash("x", end.x, "y", end.y, "z", end.z, "time", _EffectTime.time, "islocal", false));
                _EffectTime.OnEffectDestroy += close;
            }
            AppUtils.PlayEffectSound(effName);
        }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    /// <summary>
    /// 播放动画后随机飞行到指定点结束
    /// </summary>
    public void PlayRandomPathEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, Vector3 begin, Vector3 end,
        float effTime = 2f, float delayTime = 1f, int pCount = 1, float pointDeviation = 0.5f)
    {
        // Plays the effect at begin and, after delayTime, flies it along a random eased path to
        // end.
        bgSprite.gameObject.SetActive(false);
        ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/" + effName, delegate(UnityEngine.Object inst)
        {
            _effObj = inst as GameObject;
            _OnEffectDestroy = OnEffectDestroy;
            if (_effObj == null)
            {
                ProxyPlayEffectModule.Close();
                if (_OnEffectDestroy != null)
                {
                    _OnEffectDestroy();
                }
                return;
            }
            // _effObj is deactivated before it is added and go is positioned at begin, and only
            // then is it reactivated.
            _effObj.SetActive(false);

            GameObject go = Utility.AddPoolChild(LayerManager.Instance.getUILayer(), _effObj, 0f, 0f, 0f);
            go.transform.position = begin;
            _effObj.SetActive(true);

            if (_OnEffectDestroy != null)
            {
                _EffectTime = go.GetComponentInChildren<EffectTime>();
                if (_EffectTime == null)
                {
                    _EffectTime = go.AddComponent<EffectTime>();
                    _EffectTime.delayTime = delayTime;
                    // An added EffectTime starts after delayTime and runs 0.5 seconds longer than
                    // the flight time.
                    _EffectTime.time = effTime + 0.5f;
                    _EffectTime.breakoutTime = 1f;
                    _EffectTime.loopCount = 1;
                }
                // The path runs from begin to end through pCount random points scattered by
                // pointDeviation.
                Vector3[] path = AppUtils.GenerateRandomPath(begin, end, pCount, pointDeviation);
                iTween.MoveTo(go, iTween.Hash("path", path, "time", effTime, "delay", delayTime, "easetype", iTween.EaseType.easeInOutCubic, "looptype", iTween.LoopType.none, "islocal", false));
                _EffectTime.OnEffectDestroy += close;
            }
            AppUtils.PlayEffectSound(effName);
        }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        
    }

    /// <summary>
    /// Only deactivates the current effect. close is not run, so the finish callback does not fire
    /// here.
    /// </summary>
    public void Hide()
    {
        _effObj.SetActive(false);
    }

    /// <summary>
    /// Always closes the effect module. The finish callback runs only while an EffectTime hook is
    /// registered, and unsubscribing and clearing it first keeps a repeated destroy event from
    /// invoking the callback again.
    /// </summary>
    private void close()
    {
        ProxyPlayEffectModule.Close();
        if (_EffectTime != null)
        {
            _EffectTime.OnEffectDestroy -= close;
            _EffectTime = null;
            if (_OnEffectDestroy != null)
            {
                _OnEffectDestroy();
            }
        }
        _effObj = null;
    }
}
