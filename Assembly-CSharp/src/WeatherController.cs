/*
 * Shows one weather particle effect at a time for the current scene. The first instance to run
 * Start becomes the static Instance and subscribes to scene changes and weather notifications.
 * Both handlers store a weather id that differs from the stored one and call ChangeWeatherStatus,
 * which maps ids 1 to 4 to sunny, rain, snow and fog. Switching destroys the other effects and
 * loads the wanted one asynchronously through CreateInstance, with a tip shown after the first
 * handled change. IgnoreWeather forces sunny and later redraws the stored id.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.player.dto;

public class WeatherController : MonoBehaviour
{
	public const string Rain_Path = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Rain";
	public const string Snow_Path = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Snow";
	public const string Fog_Path = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Fog";

    private static WeatherController mInstance;

	private Transform mCachedTrans;
    private GameObject mRain;
    private GameObject mSnow;
    private GameObject mFog;
    /// <summary>
    /// Starts at 0, which matches no case in ChangeWeatherStatus, so nothing is shown until a scene
    /// or notification supplies an id.
    /// </summary>
    private int mWeatherId;
    /// <summary>
    /// Holds the path most recently requested; a load callback for any other path is discarded, and
    /// SwitchToSunny clears it so pending loads are dropped.
    /// </summary>
    private string mLoadingPath;
    private bool _ignoreWeather = false;//是否忽略地图提供天气信息

	/// <summary>
	/// 进入场景时不提示天气，防止历史数据。
	/// </summary>
	private bool mFirstEnter = true;

    public static WeatherController Instance
    {
        get { return mInstance; }
    }

	void Start()
	{
		// A second controller leaves the existing one in place and never subscribes, so it shows
		// no weather.
		if(mInstance != null)
		{
			return;
		}
		mInstance = this;
		mCachedTrans = transform;

		InitWeather();
	}

	void InitWeather()
	{
		WorldManager.Instance.OnSceneChanged += OnSceneChanged;
        SceneWeatherNotifyListener.onSceneWeatherChanged += OnSceneWeatherChanged;
	}

	void CreateInstance(string path, Vector3 pos, Quaternion rotation )
	{
		// Loading is asynchronous, so the mRain/mSnow/mFog field stays null until the callback
		// runs; a second switch before then can start a second load of the same effect, but only
		// the first callback of the latest path adds it.
		mLoadingPath = path;
		ResourceLoader.LoadAsync(path, (asset) =>
		                                    {
                                                if (asset == null)
                                                {

                                                    return;
                                                }
                                                // The load is also skipped when the slot for this
                                                // path is already filled. For example, if rain is
                                                // requested and then snow before rain finishes
                                                // loading, mLoadingPath is now the snow path, so the
                                                // rain callback returns. Any path other than rain or
                                                // snow is checked against mFog.
                                                if (path != mLoadingPath || (path == Rain_Path ? mRain : path == Snow_Path ? mSnow : mFog) != null)
                                                {
                                                    return;
                                                }
												GameObject perfab = asset.assetGameObject;
                                                AppUtils.PlayEffectSound(path);
												GameObject go = Utility.AddChild(gameObject, perfab);
												// DontSave keeps the spawned effect out of saved
												// scenes.
												go.hideFlags = HideFlags.DontSave;

                                                Transform transform = go.transform;
                                                transform.localPosition = pos;
                                                transform.localRotation = rotation;

                                                if (path == Rain_Path)
                                                {
                                                    mRain = go;
                                                }
                                                else if (path == Snow_Path)
                                                {
                                                    mSnow = go;
                                                }
                                                else if (path == Fog_Path)
                                                {
                                                    mFog = go;
                                                }
		                                    }, "prefab");
	}

	void OnDestroy()
	{
		// Only the registered instance subscribed, so only it unsubscribes and destroys the
		// effects.
		if(mInstance == this)
		{
			mInstance = null;

			ClearAll();
		}
	}

	void ClearAll()
	{
		SceneWeatherNotifyListener.onSceneWeatherChanged -= OnSceneWeatherChanged;
		WorldManager.Instance.OnSceneChanged -= OnSceneChanged;
		DestroyRain();
		DestroySnow();
		DestroyFog();
	}


    /// <summary>
    /// 设定是否忽略地图提供的天气信息
    /// </summary>
    public void IgnoreWeather(bool ignore)
    {
        // Acts only when the flag changes. Ignoring destroys every effect but keeps mWeatherId, so
        // turning it off again redraws that stored id with no tip.
        if (_ignoreWeather != ignore)
        {
            _ignoreWeather = ignore;
            if (ignore)
            {
                SwitchToSunny();
            }
            else
            {
                // 重绘天气画面
                ChangeWeatherStatus(mWeatherId, false);
            }
        }
    }


	void OnSceneChanged(SceneDto dto)
	{
		if(dto == null)
		{
			return;
		}

		// A scene without weather data leaves the current effect and id untouched.
		if(dto.weather == null)
		{
			return;
		}
		Int32 sceneWeatherId = dto.weatherId;
        // Entering a scene with the same id as before does nothing, not even a redraw.
        if (mWeatherId != sceneWeatherId)
        {
            mWeatherId = sceneWeatherId;
            ChangeWeatherStatus(mWeatherId, true);
        }
	}

    void OnSceneWeatherChanged(com.obrevel.xy.modules.scene.dto.SceneWeatherNotify notify_)
    {
        

        GameDebuger.Log(" mWeatherId => " + mWeatherId + ", notify_.weatherId => " + notify_.weatherId, true);

        if (mWeatherId == notify_.weatherId)
        {
            return;
        }

        mWeatherId = notify_.weatherId;
        ChangeWeatherStatus(mWeatherId, true);
    }

	void ChangeWeatherStatus(Int32 weatherId_, Boolean needTip_)
	{
        // Callers store mWeatherId before calling, so an id that arrives while weather is ignored
        // is still the one redrawn later.
        if (_ignoreWeather)
        {
            return;
        }
		switch(weatherId_)
		{
		case 1://晴朗
            SwitchToSunny();
			// The effect switches before the first-enter check, so the first id handled by a case
			// shows its effect without a tip. Nothing here sets mFirstEnter back to true, so later
			// changes can show a tip whenever needTip_ is set.
			if(!CheckFirstEnter()) { return; }
			
			if(needTip_)
			{
				ShowTip(weatherId_, I18nMessagesManager.gettext("天晴了"));
			}
			break;
		case 2://雨
            SwitchToRain();
			if(!CheckFirstEnter()) { return; }
			if(needTip_)
			{
				ShowTip(weatherId_, I18nMessagesManager.gettext("下雨啦"));
			}
			break;
		case 3://雪
            SwitchToSnow();
			if(!CheckFirstEnter()) { return; }
			
			if(needTip_)
			{
				ShowTip(weatherId_, I18nMessagesManager.gettext("天上飘起了雪花"));
			}
			break;
		case 4://雾
            SwitchToFog();
			if(!CheckFirstEnter()) {return;}
			if(needTip_)
			{
				ShowTip(weatherId_, I18nMessagesManager.gettext("起雾了"));
			}
			break;
		}
	}


    void ShowTip(Int32 weatherId, String text_)
    {
        // Tips appear only in the WORLD UI mode. When getCurrMode() is false a coloured text tip
        // is used; when it is true the id goes to ProxyQuestionModule instead.
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.WORLD)
        {
            if (!StandAloneModel.getCurrMode())
            {
                TipManager.AddColorTip(text_, "a2fff5");
            }
            else
            {
                ProxyQuestionModule.ShowWeather_new(weatherId);
            }
        }
    }

	Boolean CheckFirstEnter()
	{
		if(mFirstEnter)
		{
			mFirstEnter = false;
			return false;
		}
		return true;
	}

    void SwitchToSunny()
    {
        mLoadingPath = null;
        DestroyRain();
        DestroySnow();
        DestroyFog();
    }

    void SwitchToRain()
    {
        // An existing rain effect is kept; a new one appears only once its asynchronous load
        // finishes, while the other effects are destroyed at once.
        if (mRain == null)
        {
            CreateRain();
        }

        DestroySnow();
        DestroyFog();
    }

    void SwitchToSnow()
    {
        if (mSnow == null)
        {
            CreateSnow();
        }

        DestroyRain();
        DestroyFog();
    }

    void SwitchToFog()
    {
        if (mFog == null)
        {
            CreateFog();
        }

        DestroyRain();
        DestroySnow();
    }

	void CreateRain()//风雨
	{
		CreateInstance(Rain_Path, new Vector3(-0.46f, 5.192183f, 1.244861f), new Quaternion(0.2961545f, -0.5787377f, 0.6764186f, 0.3461402f));
	}

	void CreateSnow()//雪
	{
		CreateInstance(Snow_Path, new Vector3(0.0000001788139f, 3.3f, 5), new Quaternion(0.5788763f, -0.04290723f, -0.2338809f, 0.779975f));
	}

	void CreateFog()//雾
	{
		CreateInstance(Fog_Path, new Vector3(0, 0, 5), new Quaternion(0, 0, 0, 1));
	}

	void DestroyRain()
	{
		if(mRain != null)
		{
			// The object is destroyed at once rather than at the end of the frame, then the field
			// is cleared so the matching Create can run again.
			UnityEngine.Object.DestroyImmediate(mRain);
			mRain = null;
		}
	}

	void DestroySnow()
	{
		if(mSnow != null)
		{
			UnityEngine.Object.DestroyImmediate(mSnow);
			mSnow = null;
		}
	}

	void DestroyFog()
	{
		if(mFog != null)
		{
			UnityEngine.Object.DestroyImmediate(mFog);
			mFog = null;
		}
	}
}
