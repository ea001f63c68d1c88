/*
 * Turns Unity's Awake, Start, OnEnable and OnDisable messages into a view lifecycle of virtual
 * hooks. _started stops OnEnable from acting before Start, because Unity calls OnEnable ahead of
 * Start on the first activation; Start then runs that first appearance itself. A non-null
 * transition delays ViewDidAppear by its duration through a coroutine. Disappearing runs both of
 * its hooks within the same call.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 界面控制器基类。生命周期：创建时 Init（一次）；每次显示时（第一次在 Start，创建者已设好数据）ViewWillAppear，过渡
/// （TransitionWhenAppear，默认无）结束后 ViewDidAppear；每次隐藏或销毁时 ViewWillDisappear、ViewDidDisappear。
/// 子类重写这些方法时先调用基类方法。
/// </summary>
public class UIViewController : MonoBehaviour
{
    private bool _inited = false;
    /// <summary>
    /// Set in Start and never cleared, so every later enable runs the appear hooks directly from
    /// OnEnable.
    /// </summary>
    private bool _started = false;

    void Awake()
    {
        if (!_inited)
        {
            _inited = true;
            Init();
        }
    }

    void Start()
    {
        _started = true;
        OnEnable();
    }

    void OnEnable()
    {
        if (!_started)
        {
            return;
        }
        UIViewTransition transition = TransitionWhenAppear();
        ViewWillAppear(transition != null);
        if (transition == null)
        {
            ViewDidAppear(false);
        }
        else
        {
            // If the GameObject is deactivated before the wait ends, Unity stops this coroutine
            // and that ViewDidAppear never runs.
            StartCoroutine(WaitTransition(transition));
        }
    }

    void OnDisable()
    {
        // 隐藏后的对象不能再播放过渡，所以直接结束
        UIViewTransition transition = TransitionWhenDisappear();
        ViewWillDisappear(transition != null);
        ViewDidDisappear(transition != null);
    }

    private IEnumerator WaitTransition(UIViewTransition transition)
    {
        yield return new WaitForSeconds(transition.duration);
        ViewDidAppear(true);
    }

    protected virtual void Init()
    {
    }

    protected virtual UIViewTransition TransitionWhenAppear()
    {
        return null;
    }

    protected virtual UIViewTransition TransitionWhenDisappear()
    {
        return null;
    }

    protected virtual void ViewWillAppear(bool animated_)
    {
    }

    protected virtual void ViewDidAppear(bool animated_)
    {
    }

    protected virtual void ViewWillDisappear(bool animated_)
    {
    }

    protected virtual void ViewDidDisappear(bool animated_)
    {
    }
}
