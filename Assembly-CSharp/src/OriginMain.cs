/*
 * Runs the boot screen and hands off to the game scene once the startup checks and downloads are
 * done. Awake sets up the shared managers. Start then walks a chain of callbacks: optional
 * local-package unpacking, a network check, service-provider init and a client version check that
 * may replace the app, an asset-bundle update, a memory check, and finally a fade-out that loads
 * "GameScene". Progress from both the app download and the asset download goes through
 * LoadingAssets, which shares updateAssetsSize, _percent and the byte counters with Update and
 * CountByteBySecond. Most failure states open a dialog whose buttons either exit or re-enter the
 * chain.
 */
using System;
using System.Linq;
using UnityEngine;

public class OriginMain : MonoBehaviour, IServiceProviderCallback
{
    public UILabel loadingLabel;
    public UILabel updateMessageLabel;
    public UILabel noticeLabel;
    public UILabel loadingTipLabel;
    public UISlider loadingProgress;
    public GameObject initWord;
	public GameObject startButtonGroup;
	public GameObject tipsGroup;
	public GameObject loadGroup;
    public LoadingBgChang loadingBgChang;
    public GameObject effectGameObject;

    public GameObject StartBtn;
    public GameObject LoginBtn;
    public GameObject loadingPanel;

    public GameObject circleSpirte;

	/// <summary>
	/// Resource data version passed to AssetbundleManager. It stays long.MaxValue until
	/// _CheckVersionUpdate reads a non-zero resDataVer, and a reported 0 also maps back to
	/// long.MaxValue.
	/// </summary>
	private long resDataVersion = long.MaxValue;
	private bool isClick = false;
	/// <summary>
	/// Set the first time LoadingTips is started from UpdateLocalPackagerMessage or
	/// UpdateGameResources, so the tips are not restarted when both of them run.
	/// </summary>
	private bool isStartTips = false;

    /// <summary>
    /// Compared against the string returned by ObrevelSdk.getNetworkType. Any other value, WIFI
    /// included, is treated as a connection fit for downloading.
    /// </summary>
    private const string NO_NET_STATE = "NONE";
    private const string NET_2G_STATE = "2G";
    private const string NET_3G_STATE = "3G";
    private const string NET_WIFI_STATE = "WIFI";
	
	/// <summary>
	/// Highest progress percentage shown so far. The value -1 means no progress has been reported
	/// yet, which also keeps Update's creeping progress switched off. It is reset to -1 before each
	/// new download.
	/// </summary>
	private float _percent = - 1;
    private AppPackageLoader _appPackageLoader;
    
    public static bool isApplicationPlaying = true;
	
    /// <summary>
    /// Sets up the singletons that the rest of the startup chain calls. Start relies on
    /// GameSetting, AssetbundleManager and the service-provider manager having been set up here.
    /// </summary>
    void Awake()
    {
        Debug.Log("GameAwake=" + GameInfo.GameName);
		I18nMessagesManager.Load();
        SystemSetting.CheckMemoryMode();
        GameSetting.Setup();
        HttpController.Instance.Setup();
        AssetbundleManager.Instance.Setup();
        MachineManager.Instance.Setup();
        MachineManager.Instance.ReadyMachineBaseMessage();
        ResourcePoolManager.Instance.Setup();
        SystemTimeManager.Instance.Setup();
        //游戏线功能 初始化
        ServiceProviderManager.Setup();
        UmengAnalyticsHelper.Setup();
        ShowNotificationSDK.StartNotification();
		isApplicationPlaying = Application.isPlaying;
    }

    void Start()
    {
        PlayStartMucis();
		HideStartButton();
		// On mobile without external storage the chain stops here: only the SD-card dialog is
		// shown, and its button exits the game.
		if(AppUtils.IsMobileRuntime())
		{
			bool isHastExternalStorage = ObrevelSdk.hasExternalStorage();
			if(! isHastExternalStorage)
			{
				SetSDCardState();
				return;
			}
		}

        // When a local package still needs unpacking, ReadyBeginGame runs only after
        // UpdateLocalPackagerMessage finishes the unpack or finds nothing to unpack.
        if(GameSetting.IsUpdateLocalPackage())
        {
            AssetbundleManager.Instance.InitializeLocalPackage(resDataVersion, UpdateLocalPackagerMessage);
        }
        else
        {
            ReadyBeginGame();
        }
    }
	
    /// <summary>
    /// Download bookkeeping shared by the message callbacks, LoadingAssets and CountByteBySecond.
    /// The byte counters sample progress every five seconds to estimate speed.
    /// </summary>
    private bool isFirstLoad;
    private int updateAssetsNum;
    private float updateAssetsSize;
	private float appSize;
    private bool isDownLocalPackage;
    private int _beginDownLoadBytes;
    private int _endDownLoadBytes;
    private int _downLoadSpeed;
    /// <summary>
    /// Callback of InitializeLocalPackage. It resets the speed sampling and progress and divides
    /// totalSize by 1024 (204800 becomes 200). It then either unpacks, with LoadingAssets as the
    /// progress handler and ReadyBeginGame as the completion, or, when nothing needs unpacking,
    /// sets the local-package flag through GameSetting and goes straight on to ReadyBeginGame.
    /// </summary>
    private void UpdateLocalPackagerMessage(bool isFirstDownload, int updateNum, uint totalSize, bool downLoadLoaclPackage = false)
    {
        GameDebuger.Log("Load Local Assets Number : " + updateNum);
        _beginDownLoadBytes = 0;
        _endDownLoadBytes = 0;
        _downLoadSpeed = 0;
        _percent = -1;
        updateAssetsSize = (totalSize) / 1024f;

        if (updateNum > 0)
        {
            loadingBgChang.ShowStartBG();

            if (initWord != null)
            {
                initWord.SetActive(false);
            }
            if (loadGroup != null)
            {
                loadGroup.SetActive(true);
            }
			if(!isStartTips){
	            LoadingTips loadTips = tipsGroup.transform.GetComponent<LoadingTips>();
	            if (loadTips != null)
	            {
					isStartTips = true;
	                loadTips.StartLoadingTips();
	            }
			}

            // ReadyBeginGame is the completion callback, so the network and version checks happen
            // only after unpacking finishes.
            AssetbundleManager.Instance.StartLoad(LoadingAssets, ReadyBeginGame);
            string downLoadMesg = I18nMessagesManager.gettext("正在准备游戏，不会消耗流量 ");
			if (updateMessageLabel != null)
			{
	            updateMessageLabel.gameObject.SetActive(true);
	            updateMessageLabel.text = downLoadMesg;
			}
        }
        else
        {
            GameSetting.SetUpdateLocalPackageFlag();
            ReadyBeginGame();
        }
    }
	
    /// <summary>
    /// Common entry after local-package handling. On mobile it first requires a network connection
    /// through JudeNetExits; on other runtimes it goes straight to GameStart.
    /// </summary>
    private void ReadyBeginGame()
    {
        HideStartButton();
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("启动游戏"));

        if(AppUtils.IsMobileRuntime())
        {
            JudeNetExits();
        }
        else
        {
            GameStart();
        }
    }

    private void PlayStartMucis()
    {
        AppUtils.PlayMusic("music_scenes/music_story_1");
    }

    /// <summary>
    /// When the app regains focus and an AppPackageLoader exists with installApk set, the package
    /// install is triggered from here.
    /// </summary>
    void OnApplicationFocus(bool focusStatus)
    {
        if (focusStatus)
        {
            if (_appPackageLoader != null && _appPackageLoader.installApk)
            {
                _appPackageLoader.InstallationApp();
            }
        }
    }

	/// <summary>
	/// On mobile the version check is deferred 0.2 s through Invoke, which names the method as a
	/// string, so that string must keep matching DelayCheckVersion.
	/// </summary>
	private void GameStart()
	{
		if(AppUtils.IsMobileRuntime())
		{
			Invoke("DelayCheckVersion", 0.2f);
		}
		else
		{
			StartUpdateAsset();
		}
	}

    /// <summary>
    /// Called through ServiceProviderCallbackDelegate after ServiceProviderManager.Init. When
    /// IsGameUpgrade is true, the client version check is skipped and the asset update starts
    /// directly. Otherwise the version data is requested and handled in _CheckVersionUpdate.
    /// </summary>
    public void OnInitSuccess()
    {
        CloseLoadingTip();
        //是否解包
        if (ServiceProviderManager.IsGameUpgrade() == true)
        {
            StartUpdateAsset();
        }
		else
		{
			ShowLoadingTip(I18nMessagesManager.gettext("检查版本更新，请稍候。。。"));
            ServiceProviderManager.RequestClientversion(_CheckVersionUpdate);
		}
    }

    /// <summary>
    /// The remaining IServiceProviderCallback members are implemented empty; this screen acts only
    /// on initialization.
    /// </summary>
    public void OnLoginSuccess(string sid, string uid)
    {
    }

    public void OnLoginError()
    {
    }

    public void OnLoginCancle()
    {
    }

    public void OnLogout()
    {
    }

    public void OnPaySuccess()
    {
    }

    public void OnPayError()
    {
    }

    public void OnPayCancle()
    {
    }
    /// <summary>
    /// Builds the callback bridge. This object is stored as the static callback target, and a new
    /// GameObject hosting ServiceProviderCallbackDelegate is passed to Init, so the provider's
    /// reply reaches OnInitSuccess. Without a service provider the version check is skipped.
    /// </summary>
    private void DelayCheckVersion()
    {
        loadingBgChang.ShowStartBG();
        HideAllGroup();
		if(ServiceProviderManager.HasSP())
		{			
        	ShowLoadingTip(I18nMessagesManager.gettext("初始化游戏，请稍候。。。"));

			ServiceProviderCallbackDelegate.callback = this;
			GameObject callbackobj = new GameObject();
			callbackobj.name = "ServiceProviderCallbackDelegate";
			ServiceProviderCallbackDelegate ServiceProviderCallback = callbackobj.AddComponent<ServiceProviderCallbackDelegate>();
			ServiceProviderManager.Init(ServiceProviderCallback);
		}
		else
		{
			StartUpdateAsset();
		}
    }

	private void _DownLoadVersionXMLError(Exception e)
	{
		Debug.LogException(e);
	}

	/// <summary>
	/// Decides whether to replace the app before updating assets. The installed version is the
	/// literal 100 (see the log line), and an update applies only on mobile when ver exceeds it. It
	/// is forced when type is 1 or limitVer exceeds 100, and downloading is allowed only off 2G/3G.
	/// Example: ver 102 and limitVer 101 on WIFI gives a forced, allowed update, so
	/// UpateApplication runs with no dialog. Ver 102, limitVer 90 and type 0 on 3G asks the player,
	/// and declining continues with StartUpdateAsset.
	/// </summary>
	private void _CheckVersionUpdate(VersionCheckData versionCheckData)
	{
		// Stays true when the data is null, on non-mobile runtimes, or when ver is at most 100;
		// the asset update then starts at the end of this method. Every update branch sets it
		// false and leaves continuing to UpateApplication or to a dialog button.
		bool isUpdate = true;
		if(versionCheckData != null)
		{
			int version = versionCheckData.ver;
			int limitVersion = versionCheckData.limitVer;
			string showVersion = versionCheckData.showVer;
			int type = versionCheckData.type;
			string appPath = versionCheckData.appPath;
			resDataVersion = versionCheckData.resDataVer == 0 ? long.MaxValue : versionCheckData.resDataVer;
			// updateAssetsSize is overwritten with the app size, so the app download's progress in
			// LoadingAssets is scaled against it. UpdateAssetsMessage replaces it when the asset
			// check reports.
			appSize = versionCheckData.sizes;
            updateAssetsSize = appSize;

            if (AppUtils.IsMobileRuntime() && version > 100)
            {
				isUpdate = false;
                string net_state = GetNetWorkType();
                bool canDownLoad = true;
                bool isForceUpdate = (type == 1 || 100 < limitVersion); //1强制更新

                if (net_state == NET_2G_STATE || net_state == NET_3G_STATE)
                {
                    canDownLoad = false;
                }

                GameDebuger.Log("v" + 100 + " -> v" + version);

                if (canDownLoad && (isForceUpdate))
                {
                    UpateApplication(version, appPath, isForceUpdate);
                }
                else if (canDownLoad && (!isForceUpdate))
                {
                    string title = I18nMessagesManager.gettext("更新提示");
                    string content = string.Format(I18nMessagesManager.gettext("{0}已经更新了版本({1})，大小为({2})MB，当前使用的是2G/3G网络，现在就需要更新吗?"), GameInfo.GameName, showVersion, appSize.ToString("F1"));
                    WindowManager.openConfirmWindowUserDefault(title, content, I18nMessagesManager.gettext("现在更新"), () =>
                    {
                        UpateApplication(version, appPath, false);
                    }, I18nMessagesManager.gettext("下次更新"), () =>
                    {
                        CloseLoadingTip();
                        StartUpdateAsset();
                    }, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);
                }
                else if (!canDownLoad && (isForceUpdate))
                {
                    string title = I18nMessagesManager.gettext("更新提示");
                    string content = string.Format(I18nMessagesManager.gettext("{0}已经更新了版本({1})，大小为({2})MB，当前使用的是2G/3G网络，需要进行更新"), GameInfo.GameName, showVersion, appSize.ToString("F1"));
                    WindowManager.openConfirmWindowUserDefault(title, content, I18nMessagesManager.gettext("更新"), () =>
                    {
                        UpateApplication(version, appPath, true);
                    }, I18nMessagesManager.gettext("退出"),
                    () =>
                    {
                        ExitGameScript.Instance.HanderExitGame();
                    }, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);
                }
                else if (!canDownLoad && (!isForceUpdate))
                {
                    string title = I18nMessagesManager.gettext("更新提示");
                    string content = string.Format(I18nMessagesManager.gettext("{0}已经更新了版本({1})，大小为({2})MB，当前使用的是2G/3G网络，现在就需要更新吗?"), GameInfo.GameName, showVersion, appSize.ToString("F1"));
                    WindowManager.openConfirmWindowUserDefault(title, content, I18nMessagesManager.gettext("现在更新"), () =>
                    {
                        UpateApplication(version, appPath, false);
                    }, I18nMessagesManager.gettext("下次更新"),
                    () =>
                    {
                        CloseLoadingTip();
                        StartUpdateAsset();
                    }, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);
                }
            }
		}
		else
		{
			GameDebuger.Log("Check Version Data is null ");
		}
		
		if(isUpdate)
		{
			CloseLoadingTip();
			StartUpdateAsset();
		}
	}
	
	private void UpateApplication(int ver, string appPath, bool type)
	{
		if(appPath.Contains("http://"))
		{
			CloseLoadingTip();
			Application.OpenURL(appPath);
		}
		else
		{
			CloseLoadingTip();
			UpdateApplicationGroup();
			loadingBgChang.Begin();
			_percent = -1;
			_appPackageLoader = new AppPackageLoader();
			_appPackageLoader.UpdateNewApp(ver, appPath, type, (int)updateAssetsSize, StartUpdateAsset, LoadingAssets);
		}
	}

	/// <summary>
	/// Spins circleSpirte at 630 degrees per second, scaled by frame time.
	/// </summary>
	void Update()
	{
		if (circleSpirte != null)
        {
            circleSpirte.transform.Rotate(0, 0, -630.0f * Time.deltaTime);
		}
		// Once real progress has arrived, this adds 0.1 per frame to _percent, capped at 10, and
		// reports the matching bytes to LoadingAssets, so the bar keeps moving early in a
		// download. Example: updateAssetsSize 200 gives allSizeInt 204800, and at _percent 5.3 the
		// cast gives 5 and 10240 bytes. Because LoadingAssets keeps the larger of the real and
		// shown percentages, a real report above this value takes over.
		if (_percent != - 1 && _percent < 10)
		{
			_percent += 0.1f;
			if (_percent > 10)
			{
				_percent = 10;
			}
			if (updateAssetsSize > 0)
			{
				int allSizeInt = (int)(updateAssetsSize * 1024);
				int downSizeInt = allSizeInt * (int)_percent / 100;
				LoadingAssets(downSizeInt);
				
			}
		}
	}

	private void ChangeIsClick()
	{
		isClick = false;
	}

    /// <summary>
    /// Callback of AssetbundleManager.Initialize with the asset update summary. It resets the same
    /// state as the local-package path. With updates pending, it picks the first-load background,
    /// then on mobile goes through the network and storage checks before downloading. With none, it
    /// skips to the memory check.
    /// </summary>
    private void UpdateAssetsMessage(bool isFirstDownload, int updateNum, uint totalSize, bool downLoadLoaclPackage = false)
    {
        GameDebuger.Log("UpdateAssetsMessage");
        CloseLoadingTip();
        GameDebuger.Log("Load Assets Number : " + updateNum);
        isFirstLoad = isFirstDownload;
        updateAssetsNum = updateNum;
        updateAssetsSize = (totalSize) / 1024f;
        _beginDownLoadBytes = 0;
        _endDownLoadBytes = 0;
        _downLoadSpeed = 0;
        _percent = -1;
        isDownLocalPackage = false;

        if (updateNum > 0)
        {
            if (isFirstLoad)
            {
                loadingBgChang.Begin();
            }
            else
            {
                loadingBgChang.ShowStartBG();
            }

            if (AppUtils.IsMobileRuntime())
            {
                JudgeNetState();
            }
            else
            {
                UpdateGameResources();
            }
        }
        else
        {
            JudgePhoneMemory();
        }
    }

    private string GetNetWorkType()
    {
        return ObrevelSdk.getNetworkType();
    }

    /// <summary>
    /// With no network this shows a dialog whose only button calls RelinkNet, which comes back
    /// here, so startup waits until the network type is not "NONE".
    /// </summary>
    private void JudeNetExits()
    {
        string net_state = GetNetWorkType();

        if (net_state == NO_NET_STATE)
        {
            SetNoNetState();
        }
        else
        {
            GameStart();
        }
    }

    /// <summary>
    /// On 2G or 3G the player is told the download size and can only confirm, which continues to
    /// the storage check. On other network types the storage check runs directly.
    /// </summary>
    private void JudgeNetState()
    {
        if (!isDownLocalPackage)
        {
            string net_state = GetNetWorkType();
            if (net_state == NET_2G_STATE)
            {
                Set2G3GNetState();
            }
            else if (net_state == NET_3G_STATE)
            {
                Set2G3GNetState();
            }
            else
            {
                JudgePhoneExternalStorageMemory();
            }
        }
        else
        {
            JudgePhoneExternalStorageMemory();
        }
    }

    /// <summary>
    /// Last gate before the game starts. On mobile, if SystemSetting.LowMemory is set, the player
    /// may exit or continue. Both "continue" and the normal path end in LoadAssetFinish.
    /// </summary>
    private void JudgePhoneMemory()
    {
        GameDebuger.Log("JudgePhoneMemory");
        if (AppUtils.IsMobileRuntime() && !isDownLocalPackage)
        {
            long curPhoneMemory = ObrevelSdk.getFreeMemory() / 1024;
            GameDebuger.Log("Free Memory : " + curPhoneMemory);
            if (SystemSetting.LowMemory)
            {
                SetLowMemoryState(curPhoneMemory);
            }
            else
            {
                LoadAssetFinish();
            }
        }
        else
        {
            LoadAssetFinish();
        }
    }

    private void SetSDCardState()
    {
        if (initWord != null)
        {
            initWord.SetActive(false);
        }

        if (loadGroup != null)
        {
            loadGroup.SetActive(false);
        }
        WindowManager.openRoundWindowUserDefault(I18nMessagesManager.gettext("提示信息"), I18nMessagesManager.gettext("当前手机SD卡未就绪,请正确连接SD卡以后再进行游戏。"),()=>{ ExitGameScript.Instance.HanderExitGame(); },I18nMessagesManager.gettext("退出"),false,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL,true);
    }

    /// <summary>
    /// "Clean memory" exits the game; "continue" proceeds to LoadAssetFinish.
    /// </summary>
    private void SetLowMemoryState(long freeMemory)
    {
        if (initWord != null)
        {
            initWord.SetActive(false);
        }

        if (loadGroup != null)
        {
            loadGroup.SetActive(false);
        }

        WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("提示信息"), I18nMessagesManager.gettext("您的手机内存剩余低于150MB，运行游戏可能会出现闪退情况，建议先清理内存"), I18nMessagesManager.gettext("清理内存"),
         () =>
         {
             ExitGameScript.Instance.HanderExitGame();
         },
         I18nMessagesManager.gettext("继续游戏"),
         () =>
         {
             LoadAssetFinish();
         },
         WindowManager.WINDOW_LEVEL.NORMAL_LEVEL,
         false,
         null);
    }

    /// <summary>
    /// Divides the available storage by 1024 and compares it with updateAssetsSize. When it is
    /// smaller, startup ends at a dialog whose only button exits; otherwise the download begins.
    /// </summary>
    private void JudgePhoneExternalStorageMemory()
    {
        if (AppUtils.IsMobileRuntime())
        {
            int availableSize = (int)(ObrevelSdk.getExternalStorageAvailable() / 1024);
            GameDebuger.Log("Available memory : " + availableSize);
            if (availableSize < updateAssetsSize)
            {
                SetLowMemoryExternalStorageState(availableSize);
            }
            else
            {
                UpdateGameResources();
            }
        }
        else
        {
            UpdateGameResources();
        }
    }

    private void SetLowMemoryExternalStorageState(int curPhoneMemory)
    {
        if(initWord != null)
        {
            initWord.SetActive(false);
        }
        
        if(loadGroup != null)
        {
            loadGroup.SetActive(false);
        }
        string messageInfoStr = string.Format(I18nMessagesManager.gettext("当前手机容量为 {0}(MB)， 请清理手机空间再尝试。"), curPhoneMemory.ToString());
		WindowManager.openRoundWindowUserDefault(I18nMessagesManager.gettext("更新提示"), messageInfoStr,()=>{ ExitGameScript.Instance.HanderExitGame(); },I18nMessagesManager.gettext("退出"),false,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL,true);
        
    }
	
    private void SetNoNetState()
    {
        if (initWord != null)
        {
            initWord.SetActive(false);
        }
        WindowManager.openRoundWindowUserDefault(I18nMessagesManager.gettext("提示信息"), I18nMessagesManager.gettext("当前不存在网络连接，请连接上网络"),()=>{ RelinkNet(); },I18nMessagesManager.gettext("重新连接"),false,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL,true);
    }

    public void RelinkNet()
    {
        JudeNetExits();
    }

	/// <summary>
	/// Hides the word, loading and tips groups, so only the loading-tip panel shows during
	/// service-provider init.
	/// </summary>
	private void HideAllGroup()
	{
		if(initWord != null)
		{
			initWord.SetActive(false);
		}
			
		if(loadGroup != null)
		{
			loadGroup.SetActive(false);
		}

		if(tipsGroup != null)
		{
			tipsGroup.SetActive(false);
		}
	}

    private void Set2G3GNetState()
    {
        if(initWord != null)
        {
            initWord.SetActive(false);      
        }
        string messageInfoStr = string.Format(I18nMessagesManager.gettext("当前使用2G/3G网络， 有{0}(MB)的资源需要更新， 是否进行更新"), updateAssetsSize.ToString("F1"));
		WindowManager.openRoundWindowUserDefault(I18nMessagesManager.gettext("提示信息"), messageInfoStr,()=>{Net_2G_3G_ClickHander();},I18nMessagesManager.gettext("更新资源"),false,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL,true);
    }

    public void Net_2G_3G_ClickHander()
    {
        JudgePhoneExternalStorageMemory();
    }

    /// <summary>
    /// Shows the loading UI and starts the bundle download, with progress going to LoadingAssets
    /// and completion to JudgePhoneMemory. The download message is left empty when
    /// isDownLocalPackage is set.
    /// </summary>
    public void UpdateGameResources()
    {
        GameDebuger.Log("UpdateGameResources");

        if (initWord != null)
        {
            initWord.SetActive(false);
        }

        if (loadGroup != null)
        {
            loadGroup.SetActive(true);
        }
        if (tipsGroup != null)
        {
            tipsGroup.SetActive(true);
        }
		if(!isStartTips){
	        LoadingTips loadTips = tipsGroup.transform.GetComponent<LoadingTips>();
	        if (loadTips != null)
	        {
				isStartTips = true;
	            loadTips.StartLoadingTips();
	        }
		}
        AssetbundleManager.Instance.StartLoad(LoadingAssets, JudgePhoneMemory);
        string downLoadMesg;
        if(isDownLocalPackage)
        {
            downLoadMesg = string.Empty;
        }
        else
        {
            downLoadMesg = I18nMessagesManager.gettext("正在下载资源，请稍候 ");
        }

		if (updateMessageLabel != null)
		{
            updateMessageLabel.gameObject.SetActive(true);
            updateMessageLabel.text = downLoadMesg;
		}
    }
    /// <summary>
    /// Switches the loading UI to the app-package download: the tips group is hidden, while the
    /// loading group and the update message are shown.
    /// </summary>
    public void UpdateApplicationGroup()
    {
        if (initWord != null)
        {
            initWord.SetActive(false);
        }

        if (loadGroup != null)
        {
            loadGroup.SetActive(true);
        }
        if (tipsGroup != null)
        {
            tipsGroup.SetActive(false);
        }
        LoadingTips loadTips = tipsGroup.transform.GetComponent<LoadingTips>();
        if (loadTips != null)
        {
            loadTips.StartLoadingTips();
        }
        string downLoadMesg = I18nMessagesManager.gettext("更新下载中，请稍候 ");
		if (updateMessageLabel != null)
		{
            updateMessageLabel.gameObject.SetActive(true);
			updateMessageLabel.text = downLoadMesg;
		}

    }


    /// <summary>
    /// Turns a byte count into the shown percentage, progress bar and remaining-time text. Example:
    /// allSizeInt 204800 and 51200 bytes give 25%. Percentages only rise: a lower report is
    /// replaced by _percent and its bytes are recomputed, so the bar never steps back. That update
    /// of _percent, and the bar and text, run only when loadingLabel is set.
    /// </summary>
    private void LoadingAssets(int downLoadBytes)
    {
        int allSizeInt = (int)(updateAssetsSize * 1024);
        int downSizeInt = (int)((downLoadBytes / (float)allSizeInt) * 100f);

        if (isFirstLoad)
        {
            loadingBgChang.NextBackGround(downSizeInt);
        }
		if (loadingLabel != null)
		{
			if (downSizeInt > _percent)
			{
				_percent = downSizeInt;
			}
			else
			{
				downSizeInt = (int)_percent;
				downLoadBytes = allSizeInt * downSizeInt / 100;	
			}
			if (loadingProgress != null)
			{
				loadingProgress.sliderValue = downSizeInt / 100f;
			}
			// Speed stays 0 until CountByteBySecond has run once, so roughly the first five
			// seconds show the "calculating time" text.
			if(_downLoadSpeed == 0)
			{
				loadingLabel.text = string.Format(I18nMessagesManager.gettext("{0}/{1}KB ({2}%)  正在计算时间"), downLoadBytes, allSizeInt, downSizeInt.ToString());
			}
			else
			{
				int leftSize = allSizeInt - downLoadBytes;
				leftSize = leftSize > 0 ? leftSize : 0;
				
				// Remaining time is at least 1. Above 60 it is shown in whole minutes by integer
				// division (150 shows 2, 61 shows 1); up to 60 it is shown in seconds.
				int leftTime = (int)(leftSize / (float)_downLoadSpeed);
                leftTime = leftTime > 1 ? leftTime : 1;
				
				if(leftTime > 60)
				{
					loadingLabel.text = string.Format(I18nMessagesManager.gettext("{0}/{1}KB ({2}%)  预计{3}分钟"), downLoadBytes, allSizeInt, downSizeInt.ToString(), leftTime / 60);
				}
				else
				{
					loadingLabel.text = string.Format(I18nMessagesManager.gettext("{0}/{1}KB ({2}%)  预计{3}秒"), downLoadBytes, allSizeInt, downSizeInt.ToString(), leftTime);
				}
			}
		}
        
        // Records the shown byte count for the speed sample and schedules CountByteBySecond for
        // five seconds later. IsInvoking prevents stacking timers, and the string must match the
        // method name.
        _endDownLoadBytes = downLoadBytes;
        if(!IsInvoking("CountByteBySecond"))
        {
            Invoke("CountByteBySecond", 5);
        }
    }

    /// <summary>
    /// Turns the bytes gained over the five-second window into a per-second figure: 50000 bytes
    /// more than the last sample gives 10000. The window start then moves to the current sample.
    /// </summary>
    private void CountByteBySecond()
    {
        _downLoadSpeed = (int)((_endDownLoadBytes - _beginDownLoadBytes) * 0.2f);
        _beginDownLoadBytes = _endDownLoadBytes;
        Debug.Log("_downLoadSpeed : " + _downLoadSpeed);
    }

    /// <summary>
    /// Stops and hides all loading UI and continues to OnStartGame. The start background is shown
    /// only when no service provider is present.
    /// </summary>
    private void LoadAssetFinish()
    {
        GameDebuger.Log("LoadAssetFinish");
		if(!ServiceProviderManager.HasSP())
		{
		  loadingBgChang.ShowStartBG();
		}
        

        LoadingTips loadTips = tipsGroup.transform.GetComponent<LoadingTips>();
        if (loadTips != null)
        {
            loadTips.StopLoadingTips();
        }

        if (tipsGroup != null)
        {
            tipsGroup.SetActive(false);
        }

        if (loadGroup != null)
        {
            loadGroup.SetActive(false);
        }
        if (initWord != null)
        {
            initWord.SetActive(false);
        }
        if (loadingLabel != null)
        {
            loadingLabel.gameObject.SetActive(false);
        }
        if (updateMessageLabel != null)
        {
            updateMessageLabel.gameObject.SetActive(false);
        }
        if (loadingProgress != null)
        {
            loadingProgress.gameObject.SetActive(false);
        }
        OnStartGame();
    }

    private void ShowLoadingTip(string tip)
    {
        loadingPanel.SetActive(true);
        loadingTipLabel.text = tip;
    }
    private void CloseLoadingTip()
    {
        loadingPanel.SetActive(false);
    }
	
    /// <summary>
    /// The map-area check gets a callback that sets up the free downloader and the main-UI download
    /// button. The fade-out is started after Check returns, and FadeOutFinish then tears down the
    /// boot screen.
    /// </summary>
    public void OnStartGame()
    {
        GameDebuger.Log("OnStartGame");
        //加载地图配置文件 
		MapAreasDataController.Instance.Check(true, ()=>{
            AssetbundleManager.Instance.InitializeFreeDownloader();
            AppUtils.JudgeShowOrHideDownBtnInMainUI();
        });
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("初始化游戏"));
        HideStartButton();

        NGUIFadeInOut.FadeOut(FadeOutFinish);
    }

	/// <summary>
	/// Also closes the loading-tip panel, so calling this after ShowLoadingTip hides the tip.
	/// </summary>
	private void HideStartButton ()
	{
		startButtonGroup.SetActive(false);
        effectGameObject.SetActive(false);
		CloseLoadingTip();
	}
	
	/// <summary>
	/// Shows the checking tip. When local assets are used, downloading is skipped and control goes
	/// to the memory check. Otherwise AssetbundleManager checks against resDataVersion, and control
	/// continues in UpdateAssetsMessage.
	/// </summary>
	private void StartUpdateAsset()
    {
		ShowLoadingTip(I18nMessagesManager.gettext("检查资源更新，请稍候。。。"));
        if (GameSetting.IsLoadLocalAssets())
        {
            JudgePhoneMemory();
        }
        else
        {
            AssetbundleManager.Instance.Initialize(resDataVersion, UpdateAssetsMessage);
        }
    }


    public void ShowStartGameBtn()
    {
        startButtonGroup.SetActive(true);
        effectGameObject.SetActive(true);
		CloseLoadingTip();
    }

    public void OnCleanCache()
    {
        AssetbundleManager.Instance.CleanCache();
    }

    /// <summary>
    /// Runs when the fade-out ends: it clears bundle state, begins the game on AssetbundleManager,
    /// starts the common atlas download, destroys the boot background and loads "GameScene"
    /// asynchronously.
    /// </summary>
    private void FadeOutFinish()
    {
        Debug.Log("FadeOutFinish");
        AssetbundleManager.Instance.Clear();
        AssetbundleManager.Instance.BeginGame();
        AssetbundleManager.Instance.DownLoadCommonAtlas();
        loadingBgChang.DestroyIt();
        ResourceLoader.LoadLevelAsync("GameScene", null, null, AssetbundeMsgSyn.AfterLoadLevelFinishBehavior.Immediately_Init_SceneObj);
    }
}
