/*
 * Runs the login screen from startup to entering the game. StartLogin creates one persistent
 * LoginManager object, and Start wires the LoginManager callbacks, resets state and asks
 * ServerConfig for the server list. When the list returns, ClientMode 0 and 10 go straight to the
 * server list, while other modes log in through the service provider SDK, whose results arrive
 * through the IServiceProviderCallback methods. Choosing a server sets serverInfo, and LoginTo
 * starts the connection once, guarded by isLogined. Progress text flows through LoginMessage and
 * LoginData into _loginMessage, which Update displays; FinishedLogin fades out and hands over to
 * AppManager.
 */
using UnityEngine;
using System;
using System.Text.RegularExpressions;
using com.obrevel.xy.modules.player.dto;

	public class Login : MonoBehaviour ,IServiceProviderCallback
	{
		
		public static string LoginUIRootStr = "Prefabs/Module/LoginPrefab/LoginUIRootNew2";       //登录的界面 字符串只调用了一次
		
		/// <summary>
		/// The first call instantiates the login UI prefab, names it "LoginManager" so
		/// ControlLoginAn can find it, and keeps it across scene loads. Later calls, after leaving
		/// the game, reactivate it and rerun Start with isRelogin set.
		/// </summary>
		public static void StartLogin()
		{
			if (LoginMangerGO == null) //只执行一次
			{
				GameObject temp = GameObject.Instantiate(ResourcePoolManager.Instance.SpawnUIPrefab(LoginUIRootStr)) as GameObject;
				
				temp.name = "LoginManager";
				temp.transform.localPosition = Vector3.zero;
				temp.transform.localRotation = Quaternion.identity;
				
				GameObject.DontDestroyOnLoad(temp);
				
				LoginMangerGO = temp;
				UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("进入登录界面"));
			}
			else			//从退出游戏重新进入会走这里
			{
				isRelogin = true;
				LoginMangerGO.SetActive(true);
				
				Login l = LoginMangerGO.GetComponent<Login>();
				l.Start();		
			}
		}
		
		
		
		public UITexture loadingTexture;							//登陆场景背景
		public UILabel loadingLabel;								//下边的Label
		public GameObject circleSpirte;								//绕着转的
		public UISprite aphlaSprite;					
		public GameObject loginingPanel;							//启动login的panel
		public GameObject gameModelPanel;
		public GameObject serverPanel;
		public GameObject serverListPanel;
		public GameObject serverStartPanel;
		public GameObject loginBtn;
		public GameObject loginBtn_1;
		public GameObject loginBtn_qq;
		public GameObject loginBtn_wx;
		public GameObject effectGO;
		
		private bool isLogined;
		/// <summary>
		/// Static so it survives reactivation. When set, OnServerListReturn in SDK modes only shows
		/// the login button instead of starting the SDK again.
		/// </summary>
		private static bool isRelogin;
		/// <summary>
		/// -1 means no progress has been reported yet. Once LoginData receives a real percent, this
		/// starts at 0 and Update creeps it toward 10.
		/// </summary>
		private float _percent;
		private LoginManager loginManager;
		private string _loginMessage = string.Empty;
		private ServerInfo serverInfo;
		public static GameObject LoginMangerGO;
		private GameObject WorldCamera;
		private const string LoadingBgPath="Textures/LoadingBG/";
		
		private AsyncOperation _plot_start_operation;
		
		//开始执行
		void Start()						
		{
			UnityEngine.Debug.Log("Login Start...");
			_percent = -1;
			loginManager = LoginManager.Instance;
			// These callbacks are assigned rather than added, except callOnTokenExit, which
			// OnDestroy removes with -=.
			loginManager.finishedLogin = FinishedLogin;
			loginManager.loginMessage = LoginMessage;
			loginManager.loginData = LoginData;
			loginManager.callOnTokenExit += CallOnTokenExit;
			loginManager.loginQueue = LoginQueue; 
			
			isLogined = false;
			ServiceProviderCallbackDelegate.SPLogined = false;
			SwitchLoadingBg(true);
			
			NGUIFadeInOut.FadeIn(null, 1, 0);
			showModeSelect();
		}
		
		void showModeSelect()							//进入选择服与登陆
		{
			LoginMessage(string.Empty);
			CheckLogin();
		}
		
		
		/// <summary>
		/// Acts only in stand-alone mode. The old texture is detached and unloaded before the new
		/// one loads: true picks "loading" and false "loading_offline". If the load fails, the
		/// texture is left empty.
		/// </summary>
		private void SwitchLoadingBg(bool changeToStartUI)//登录背景插图等待改变，换背景
		{
			if(StandAloneModel.getCurrMode())
			{
				string changeToStr = changeToStartUI ? "loading" : "loading_offline";
				Texture oldTex =loadingTexture.mainTexture;
				loadingTexture.mainTexture = null;
				if (oldTex != null)
				{
					Resources.UnloadAsset(oldTex);
				}
				Texture2D tex = ResourceLoader.Load(LoadingBgPath+ changeToStr, "jpg") as Texture2D;	//加载登录背景设计图
				if (tex != null)
				{
					loadingTexture.mainTexture = tex;
				}
			}
		}
		
		public void CheckLogin()									//服务器返回之后再登录
		{
			// loginBtn is shown only so its grid is laid out with loginBtn_qq and loginBtn_wx
			// hidden. It is then hidden again until a later path shows it.
			loginBtn.SetActive(true);									//显示登录的按钮
			loginBtn_qq.SetActive(false);
			loginBtn_wx.SetActive(false);
			loginBtn.GetComponent<UIGrid>().Reposition();				//显示登录选项
			loginBtn.SetActive(false);
			serverListPanel.SetActive(false);							//关闭ServerList
			serverStartPanel.SetActive(true);							//显示ServerStart
			loginingPanel.SetActive(true);								//正在登录
			
			// The callback is set before Setup so that the list return reaches OnServerListReturn.
			ServerConfig.onServerListReturn = OnServerListReturn;		//服务器返回之后再登录
			ServerConfig.Setup();
			SocialFileModel.Setup();
			
			//初始化服务器
		}
		
		private void OnServerListReturn()							//登录服务器的各种信息
		{
			if(Version.ClientMode==10||Version.ClientMode==0)
			{
				isRelogin = false;
				ShowServerList();
			}
			else if (isRelogin)
			{
				isRelogin = false;
				ServiceProviderCallbackDelegate.callback = this;
				loginBtn.SetActive(true);
			}
			else
			{
				InitSP();										//启动SDK
			}
		}
		
		public void OnInitSuccess()						
		{
			LoginSP();
		}
		
		public void OnLoginCancle()
		{   
			
			loginBtn.SetActive(false);
			
			// If the SDK is already logged in, a cancel still proceeds to the server list;
			// otherwise the login button is shown so the user can retry.
			if (ServiceProviderCallbackDelegate.SPLogined)
			{
				ShowServerList();
			}
			else
			{
				ShowLoginBtn();
			}
		}
		
		public void OnLoginSuccess(string sid, string uid)						//SDK登录成功之后界面消失调走服务器列表
		{
			loginBtn.SetActive(false);
			ServerManager.Instance.SetLoginInfo(sid, uid);
			// Stand-alone mode tries to enter the offline server directly and falls back to the
			// list when none is configured.
			if (StandAloneModel.getCurrMode())
			{
				EnterGameWithoutShowServerlist();
			}
			else
			{
				ShowServerList();
			}
			
			if (ServiceProviderManager.IsSuspendedWizard())
			{
				ServiceProviderManager.ShowWidget();
			}
			
		}
		
		public void OnLoginError()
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
		
		
		public void OnClickNetworkBtn()
		{
			StandAloneModel.setMode(false);
			gameModelPanel.SetActive(false);
			CheckLogin();
		}
		
		public void OnClickStandAloneBtn()
		{
			
			StandAloneModel.setMode(true);
			gameModelPanel.SetActive(false);
			CheckLogin();
		}
		
		public void OnClickLoginBtn()
		{
			LoginSP(0);
		}
		
		public void OnClickLoginBtn_qq()
		{
			LoginSP(1);
		}
		
		public void OnClickLoginBtn_wx()
		{
			LoginSP(2);
		}
		
		
		
		private void EnterGameWithoutShowServerlist()
		{
			
			ServerInfo serverInfo = ServerConfig.GetOfflineServerInfo();
			if (serverInfo == null)
			{
				ShowServerList();
			}
			else
			{
				OnSelectionChange(serverInfo.GetServerUID());
				LoginTo();
			}
			
		}
		
		private void InitSP()
		{
			ServiceProviderCallbackDelegate.callback = this;
			LoginSP();
		}
		
		/// <summary>
		/// itemID is -1 when called from SDK init, and the three button handlers pass 0, 1 and 2.
		/// An existing SDK session is cleared first, and logged out only when the SDK asks for that
		/// on list return.
		/// </summary>
		private void LoginSP(int itemID = -1)											//连接服务器
		{
			UnityEngine.Debug.Log("we in LoginSP");
			if(ServiceProviderCallbackDelegate.SPLogined)								//判断是否在线
			{
				UnityEngine.Debug.Log("we in ServiceProviderCallbackDelegate.SPLogined");
				if (ServiceProviderManager.IsLogoutOnServerReturnList())
				{
					UnityEngine.Debug.Log("we in ServiceProviderManager.IsLogoutOnServerReturnList()");
					ServiceProviderManager.Logout();
				}
				ServiceProviderCallbackDelegate.SPLogined = false;
			}
			
			// Depending on the SDK, the login button either stays visible with no message or is
			// hidden behind a waiting message.
			if(ServiceProviderManager.IsLoginBtnRemains())
			{
				loginBtn.SetActive(true);
				LoginMessage(string.Empty);
			}
			else
			{
				loginBtn.SetActive(false);
				LoginMessage(I18nMessagesManager.gettext("加载登陆页面，请稍候。。。"));
			}
			
			ServiceProviderManager.Login(itemID);
			
			
		}
		
		
		public void ShowLoginBtn()   													//显示登录按钮
		{
			LoginMessage(string.Empty);
			loginBtn.SetActive(true);
		}
		
		
		/// <summary>
		/// Keeps a typed character only if it is an ASCII letter or digit, and otherwise returns
		/// (char)0. For example, 'a' returns 'a' and '#' returns (char)0.
		/// </summary>
		private char myValidator(string curText, char nextChar) {
			string nextStr = nextChar.ToString();
			
			string filteredStr = System.Text.RegularExpressions.Regex.Replace(nextChar.ToString(), "[^0-9a-zA-Z]", string.Empty);
			
			char filterChar = (char)0;
			if (filteredStr.Length > 0) {
				char[] charr = filteredStr.ToCharArray();
				filterChar = charr[0];
			}
			
			return filterChar;
		}
		
		/// <summary>
		/// Mode 0 needs a name, mode 10 needs a name and a password, and other modes need neither.
		/// A saved "lastServerId" leads straight to LoginTo; otherwise the server list is shown.
		/// </summary>
		public void OnLoginClick()
		{
			bool canRun =true;
			if(Version.ClientMode==0)
			{
				string userName =  GmAccountInputController.name;
				if(string.IsNullOrEmpty(userName))
				{
					canRun =false;
				}
			}
			else if(Version.ClientMode==10)
			{
				string userName =  GmAccountInputController.name;
				string password = GmAccountInputController.password;
				if(string.IsNullOrEmpty(userName)||string.IsNullOrEmpty(password))
				{
					canRun = false;
				}
			}
			
			
			if(canRun)
			{
				if(!string.IsNullOrEmpty(PlayerPrefs.GetString("lastServerId")))
				{
					OnSelectionChange(PlayerPrefs.GetString("lastServerId"));
					LoginTo();
					
				}
				else
				{
					ShowServerList();
				}
			}
		}
		
		/// <summary>
		/// With no server selected, only the logging panel is shown. isLogined makes repeated calls
		/// connect once, and LoginQueue clears it so a queued login can start again. Only mode 0
		/// sends a user name, which is also saved under "dev_name".
		/// </summary>
		public void LoginTo()																//选择服务器完毕执行登录到服务器的方法  OnLoginClick()不和它执行一样的事
		{
			if(serverInfo==null)
			{
				OnClickBeginBtn();
			}
			else if (!isLogined)
			{
				isLogined = true;
				SwitchLoadingBg(false);		
				loginingPanel.SetActive(true);
				if (serverPanel != null)
				{
					serverPanel.SetActive(false);
				}
				
				string userName = null;
				
				if(Version.ClientMode==0)
				{
					userName =  GmAccountInputController.name;
					PlayerPrefs.SetString("dev_name",userName);
				}
				
				UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("连接服务器"));
				loginManager.start(userName	, serverInfo.host, serverInfo.port, serverInfo.accessId,string.Empty);
			}
		}																				//登录当前所选服务器
		
		
		private void LoginMessage(string msg)												//登录方式消息
		{
			_loginMessage = msg;
		}
		
		
		
		/// <summary>
		/// A percent of -1 sets msg as is. Otherwise the message changes only when percent exceeds
		/// the stored value, and a lower or equal percent shows the stored value instead. For
		/// example, stored 3.15 with percent 3 shows "3%".
		/// </summary>
		private void LoginData(string msg, int percent)										//百分比的描述
		{
			if (percent == -1)
			{
				_loginMessage = msg;
			}
			else
			{
				if (_percent == -1)
				{
					_percent = 0;
				}
				
				if (percent > _percent)
				{
					_percent = percent;
					_loginMessage = msg;
				}
				else
				{
					_loginMessage = ((int)_percent) + "%";
				}
			}
		}
		
		
		private void FinishedLogin()								//登陆完毕淡出后进入游戏
		{
			effectGO.SetActive(false);
			NGUIFadeInOut.RemoveLogo();
			NGUIFadeInOut.FadeOut(NextScene, string.Empty, 1, 0);
		}
		
		
		/// <summary>
		/// OnDestroy is called directly to detach the callbacks and deactivate this object before
		/// the game starts. A player of type 0 turns on new player mode and is then marked type 1.
		/// </summary>
		private void NextScene()
		{
			OnDestroy();

			if(PlayerModel.Instance.GetPlayer().type == 0){
				AppManager.NewPlayerMode = true;
				PlayerModel.Instance.GetPlayer().type = 1;
			}
			else{
				AppManager.NewPlayerMode = false;
			}
			AppManager.InitAppManager();
		}
		
		/// <summary>
		/// Holds a scene load without activating it until Begin_Plot_start_scene allows activation.
		/// </summary>
		private void Plot_Start_Progress(AsyncOperation operation)
		{
			_plot_start_operation = operation;
			_plot_start_operation.allowSceneActivation = false;
		}
		
		private void Begin_Plot_start_scene()
		{
			if (_plot_start_operation != null)
			{
				_plot_start_operation.allowSceneActivation = true;
				_plot_start_operation = null;
			}
		}
		
		
		void Update()												//获取文字更新百分比
		{
			if (loadingLabel != null)
			{
				loadingLabel.text = _loginMessage;
				
				// The spinner and pulsing sprite are visible only while there is a message to
				// show.
				if (_loginMessage == string.Empty)
				{
					circleSpirte.SetActive(false);
					aphlaSprite.gameObject.SetActive(false);
				}
				else
				{
					circleSpirte.SetActive(true);
					aphlaSprite.gameObject.SetActive(true);
				}
			}
			
			if (circleSpirte != null)							//圆圈旋转变化本来就有。
			{
				// Rotates 630 degrees per second about z, while the sprite's alpha pulses from 0
				// to 1 and back once per second.
				circleSpirte.transform.Rotate(0, 0, -630 * Time.deltaTime);
				aphlaSprite.color = new Color(1, 1, 1, Mathf.PingPong(Time.time * 2, 1));
			}
			
			// Simulated progress: once a real start exists below 10, _percent grows 0.1 per frame
			// up to 10 and is passed to LoginData as an integer. For example, 9.95 becomes 10.05,
			// is capped to 10 and shows "10%", after which the creep stops.
			if (_percent != -1 && _percent < 10)
			{
				_percent += 0.1f;
				
				if (_percent > 10)
				{
					_percent = 10;
				}
				
				LoginData(string.Empty, (int)_percent);
			}
		}
		
		
		public void OnSelectionChange(string val)
		{
			// val is a server id looked up in ServerConfig. The result is kept here for LoginTo
			// and also handed to ServerManager.
			serverInfo = ServerConfig.GetServerInfo(val);
			GameDebuger.Log("OnSelectionChange = " + serverInfo.name);
			ServerManager.Instance.SetServerInfo(serverInfo);  		//设置服务器
		}															//选择服务器
		
		public ServerInfo GetSelectServerInfo()
		{
			return serverInfo;
		}
		
		
		private void OnClickBeginBtn()
		{
			loginingPanel.SetActive(true);
		}
		
		
		private void CallOnTokenExit()
		{
			loginingPanel.SetActive(true);
		}
		
		/// <summary>
		/// Also called from NextScene. It unhooks the SDK and LoginManager callbacks so they stop
		/// reaching this object, then deactivates it.
		/// </summary>
		private void OnDestroy()
		{
			ServiceProviderCallbackDelegate.callback = null;
			
			loginManager.callOnTokenExit -= CallOnTokenExit;
			loginManager.finishedLogin = null;
			loginManager.loginMessage = null;
			loginManager.loginQueue = null;
			this.gameObject.SetActive(false);
		}
		
		private void LoginQueue(LoginQueuePlayerDto dto)								//等待人数事件
		{
			// A queue reply resets isLogined so LoginTo can connect again, and passes the queue
			// data to the server panel.
			isLogined = false;
			if (serverPanel != null)
			{
				serverPanel.GetComponent<ServerPanel>().QueueLogin(dto);
			}
		}
		
		public void ShowServerList()
		{				
			LoginMessage(string.Empty);                                            
			if (serverPanel != null)													
			{
				serverPanel.GetComponent<ServerPanel>().StartServerList();			    //后期返回出来的数据更新服务器列表
				// Registers OnServerListClickBack so that leaving the list restarts the login flow
				// as a relogin.
				serverPanel.GetComponent<ServerPanel>().SetupReturnMethod(OnServerListClickBack);
			}
		}																				//选择服务器列表
		
		private void OnServerListClickBack()
		{
			// Marks a relogin so that, in SDK modes, the next list return shows the login button
			// instead of starting the SDK. It then reloads the start background and reruns the
			// list check on both branches.
			isRelogin = true;
			SwitchLoadingBg(true);
			if (ServiceProviderManager.HasSP())
			{
				showModeSelect();
			}
			else
			{
				showModeSelect();
			}
		}
		
	}
