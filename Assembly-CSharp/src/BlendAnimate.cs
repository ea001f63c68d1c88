/*
 * Plays two UI sequences on this object: a progress slider filled linearly over
 * _blendProgressDuration, and a win or lose sprite that rises while fading out. Each sequence
 * first sets panel visibility and resets the slider. When it finishes, it hides its panels and
 * then invokes its optional callback. StopAllAnimation hides everything without firing either
 * callback.
 */
using UnityEngine;

public class BlendAnimate : MonoBehaviour
{
    //动画播放完回调
    public delegate void OnProgressAnimationFinished();

    /// <summary>
    /// Seconds for the slider to go from 0 to 1.
    /// </summary>
    public float _blendProgressDuration = 1.5f;

    public UISlider _blendSlider;
    public UISprite _blendResultSprite;
    public GameObject _progressObject;

    public OnProgressAnimationFinished onProgressAnimationFinished;
    public OnBlendAnimationFinished onBlendAnimationFinished;

    public delegate void OnBlendAnimationFinished();

    /// <summary>
    /// The custom tween on this GameObject calls OnProgressTweenAnimationUpdate each frame and
    /// OnProgressTweenAnimationFinished at the end; the panels are made visible first so the slider
    /// can be seen.
    /// </summary>
    public void PlayBlendProgressAnimation()
    {
        InitBlendProgressAnimation();
        UITweenCustomAnimation tween = UITweenCustomAnimation.Begin(this.gameObject, _blendProgressDuration);
        tween.method = UITweener.Method.Linear;
        tween.onFinished = OnProgressTweenAnimationFinished;
        tween.OnCustomTweenAnimationUpdate = OnProgressTweenAnimationUpdate;
    }

    //这些方法相继调用
    void InitBlendProgressAnimation()
    {
        SetBlendAnimatePanelVisible(true);
        SetBlendProgressAnimationPanelVisible(true);
        SetBlendSpriteVisible(false);
        ResetSlider();
    }

    void OnProgressTweenAnimationFinished(UITweener tweener_)
    {
        SetBlendAnimatePanelVisible(false);
        SetBlendProgressAnimationPanelVisible(false);
        if (onProgressAnimationFinished != null) onProgressAnimationFinished();
    }

    void OnProgressTweenAnimationUpdate(float factor, bool isFinished)
    {
        // Mathf.Lerp clamps factor to 0..1, so with linear easing the slider equals elapsed time
        // over duration; for example, 0.75 s of 1.5 s gives 0.5.
        _blendSlider.sliderValue = Mathf.Lerp(0.0f, 1.0f, factor);
    }

    //----------------------------------------
    public void PlayBlendResultAnimation(bool successed_)
    {
        InitBlendResultAnimation(successed_);
        // The sprite moves up 200 units over 2 s while its alpha falls from 1 to 0 over 1.8 s, so
        // it is invisible for the last 0.2 s. Only the position tween's finish triggers cleanup.
        TweenPosition tweenPosition = TweenPosition.Begin(_blendResultSprite.gameObject, 2.0f, new Vector3(0, 200, 0));
        tweenPosition.from = new Vector3(0, 0, 0);
        tweenPosition.to = new Vector3(0, 200, 0);
        tweenPosition.method = UITweener.Method.EaseIn;
        tweenPosition.style = UITweener.Style.Once;
        tweenPosition.onFinished = OnBlendResultAnimationFinished;

        TweenAlpha tweenAlpha = TweenAlpha.Begin(_blendResultSprite.gameObject, 1.8f, 0);
        tweenAlpha.from = 1.0f;
        tweenAlpha.to = 0.0f;
        tweenAlpha.method = UITweener.Method.EaseIn;
        tweenAlpha.style = UITweener.Style.Once;
    }

    void InitBlendResultAnimation(bool successed_)
    {
        SetBlendAnimatePanelVisible(true);
        SetBlendProgressAnimationPanelVisible(false);
        SetBlendSpriteVisible(true);
        // Chooses the sprite by result: "win" on success, "lose" otherwise.
        SetBlendSpriteName(successed_ ? "win" : "lose");
        ResetSlider();
    }

    void OnBlendResultAnimationFinished(UITweener tweener_)
    {
        // The progress panel is not touched here because InitBlendResultAnimation already hid it.
        SetBlendAnimatePanelVisible(false);
        SetBlendSpriteVisible(false);
        if (onBlendAnimationFinished != null) onBlendAnimationFinished();
    }

    //----------------------------------------------------------
    public void StopAllAnimation()
    {
        SetBlendAnimatePanelVisible(false);
        SetBlendProgressAnimationPanelVisible(false);
        SetBlendSpriteVisible(false);
    }

    //----------------------------------------------------------
    void SetBlendAnimatePanelVisible(bool visible_)
    {
        // Each visibility setter changes active state only when it differs from the requested
        // value.
        if (NGUITools.GetActive(this.gameObject) != visible_)
        {
            NGUITools.SetActiveSelf(this.gameObject, visible_);
        }
    }

    void SetBlendProgressAnimationPanelVisible(bool visible_)
    {
        if (NGUITools.GetActive(_progressObject) != visible_)
        {
            NGUITools.SetActiveSelf(_progressObject, visible_);
        }
    }

    void SetBlendSpriteName(string spriteName_)
    {
        _blendResultSprite.spriteName = spriteName_;
    }

    void SetBlendSpriteVisible(bool visible_)
    {
        if (NGUITools.GetActive(_blendResultSprite.gameObject) != visible_)
        {
            NGUITools.SetActive(_blendResultSprite.gameObject, visible_);
        }
    }

    void ResetSlider()
    {
        _blendSlider.sliderValue = 0;
    }
}
