/*
 * Plays a full-screen scrolling picture. Play closes any running screen, opens the window and
 * calls Setup, which loads the picture, hides the scrolling parts and tweens the window alpha from
 * 0 to 1. When that fade finishes, OnFadeIn starts a repeating OnScrollingUpdate that slides a
 * roller effect and mask left across the picture. It also starts a timed coroutine that later
 * fades alpha back to 0. That last fade triggers OnFadeOut, which stops scrolling, destroys both
 * particle effects and runs the callback that hides the window, while _currentScreen lets Stop
 * cancel the running screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

public class StoryScrollingScreen : MonoBehaviour
{
	public UITexture Picture;
	public UITexture Mask;
	public UISprite Background;
    public GameObject EffectRoller;
	/// <summary>
	/// 黑屏缓入时间
	/// </summary>
	public float fadingTime;
	/// <summary>
	/// 黑屏保持时间
	/// </summary>
	public float duration;
	/// <summary>
	/// 滚动速度
	/// </summary>
	public float fps;
	/// <summary>
	/// 每帧偏移量
	/// </summary>
	public float offsetPreFrame;

	#region inner fields
	private static string NAME = "Prefabs/window/StoryScrollingScreen";

	private UIPanel mPanel;
	private float mWidth;
    private Action mCallbackOnFinish;

    private GameObject eff_beginning;
    private GameObject eff_keeping;

	#endregion
	#region static
	private static StoryScrollingScreen _currentScreen;
	#endregion

	#region properties
	public Color BackgroundColor{
		get{
			return Background.color;
		}
		set{
			Background.color = value;
		}
	}
	#endregion
	#region static
	public static void Play(string picName, float duration, float fadingTime)
	{
		// Cancels any running screen's scroll timer before reopening the window.
		Stop();
		
		GameObject go = ModuleManager.Instance.OpenModule(StoryScrollingScreen.NAME,ModuleBelongLayerConst.GUIDE);
		StoryScrollingScreen scrollingScreen = go.GetComponentInChildren<StoryScrollingScreen>();
		scrollingScreen.Setup(
			picName, duration, fadingTime,
			() =>
			{
				ModuleManager.Instance.HideModule(StoryScrollingScreen.NAME);
			});
		_currentScreen = scrollingScreen;
	}

	public static void Stop()
	{
		if( _currentScreen != null ) {
			_currentScreen.CancelInvoke("OnScrollingUpdate");
			ModuleManager.Instance.HideModule(StoryScrollingScreen.NAME);
			_currentScreen = null;
		}
	}
	#endregion
	#region methods
	public void Setup(string picName, float duration, float fadingTime, Action onFinish=null)
	{
		SetTexture("ArtResources/Images/ScrollingPictures/" + picName);
		
		this.duration = duration;
		this.fadingTime = fadingTime;
		mCallbackOnFinish = onFinish;
		// 黑屏缓入
		TweenAlpha tweenAlpha= TweenAlpha.Begin(gameObject, this.fadingTime, 1.0f);
		tweenAlpha.from = 0;
		tweenAlpha.eventReceiver = gameObject;
		tweenAlpha.callWhenFinished = "OnFadeIn";

        // 关闭外圈滚屏条和图片
        EffectRoller.SetActive(false);
        Picture.gameObject.SetActive(false);
        Mask.gameObject.SetActive(false);
	}

	// Use this for initialization
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update()
	{
	}
	
	private void OnScrollingUpdate()
	{
		EffectRoller.transform.localPosition -= new Vector3(offsetPreFrame, 0, 0);
		
		Mask.transform.localPosition -= new Vector3(offsetPreFrame, 0, 0);
        // Stops once the roller passes half the picture width to the left. With width 1000 and
        // step 10, the roller starts at 476 and stops after 98 ticks at -504, about 3.3 seconds at
        // 30 fps. It then swaps in the keeping effect.
        if(EffectRoller.transform.localPosition.x <= -mWidth * 0.5f) {
			CancelInvoke("OnScrollingUpdate");
            EffectRoller.SetActive(false);
            Mask.gameObject.SetActive(false);
            LoadKeepingEffect();
		}
	}

	#region 动画事件
	private void OnFadeIn()
	{
		// A duration of zero or less never schedules the fade-out, so the screen stays until Stop
		// is called.
		if( duration > 0 )
			StartCoroutine(waitingFinish());
        
        // The roller starts 24 units inside the picture's right edge, and the mask is centred on
        // the picture.
        EffectRoller.transform.localPosition = new Vector3(mWidth * 0.5f - 24, 0, -3);
		Mask.transform.localPosition = new Vector3(0, 0, -2);

        // Here fps is the tick rate, so each OnScrollingUpdate moves by offsetPreFrame every 1/fps
        // seconds.
        InvokeRepeating("OnScrollingUpdate",
                        1 / fps, 1 / fps);

        EffectRoller.SetActive(true);
        Picture.gameObject.SetActive(true);
        Mask.gameObject.SetActive(true);

        LoadScrollingEffect();
    }

	private void OnFadeOut()
	{
		CancelInvoke("OnScrollingUpdate");
        Destroy(eff_beginning);
        Destroy(eff_keeping);
        if (mCallbackOnFinish != null)
            mCallbackOnFinish.Invoke();
	}
	#endregion
	#endregion

	#region inner methods
	/// <summary>
	/// 通过路径加载滚屏图片
	/// </summary>
	/// <param name="path">路径</param>
	private Texture SetTexture(string path)
	{
		Texture tex = ResourceLoader.Load(path,"png", false) as Texture;
		if( tex )
		{
			Picture.mainTexture = tex;
			Picture.MakePixelPerfect();

			Mask.mainTexture = tex;
			Mask.MakePixelPerfect();
			// Width sets both the roller's start and its stop point. A missing texture leaves
			// mWidth at its earlier value.
			mWidth = tex.width;
		}
		else
		{
			Debug.LogError("滚屏找不到可用贴图: " + path);
		}
		return tex;
	}

    #region 滚动效果

    private void LoadScrollingEffect()
    {
        ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/Scene/Eff_plot_024", (inst) =>
        {
            GameObject goInst = inst as GameObject;

            // The pooled asset is copied with Instantiate, and the copy is placed under this
            // window at the picture's right edge.
            var go = (GameObject)Instantiate(goInst);
            go.transform.parent = gameObject.transform;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = new Vector3(mWidth * .5f, 0, 0);
            var scaler = go.AddComponent<ParticleScaler>();
            scaler.InFrontOfNGUI = true;

            eff_beginning = go;
        }, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
    }
    private void LoadKeepingEffect()
    {
        ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/Scene/Eff_plot_019", (inst) =>
        {
            GameObject goInst = inst as GameObject;

            var go = Instantiate(goInst) as GameObject;
            var scaler = go.AddComponent<ParticleScaler>();
            scaler.InFrontOfNGUI = true;
            scaler.SetscaleMultiple(0.18f);
            go.transform.parent = gameObject.transform;
            go.transform.localPosition = Vector3.zero;

            eff_keeping = go;
        }, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
    }

    #endregion

    /// <summary>
	/// 等待关闭滚屏界面
	/// </summary>
	IEnumerator waitingFinish()
	{
		// Counts from the end of the fade-in, so the picture shows for duration seconds before
		// fading out over fadingTime.
		yield return new WaitForSeconds(duration);
		// 黑屏渐出
		TweenAlpha tweenAlpha = TweenAlpha.Begin(gameObject, fadingTime, 0);
		tweenAlpha.eventReceiver = gameObject;
		tweenAlpha.callWhenFinished = "OnFadeOut";
	}
	#endregion
}
