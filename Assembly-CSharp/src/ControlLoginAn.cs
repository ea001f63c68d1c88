/*
 * Drives the animated login front screen. A click on this object or on the account button plays
 * the intro animations, slides the button backgrounds aside and, after a delay, shows the input
 * panel. The quick button either logs straight in through the Login component or falls back to the
 * same animation. lastDoStr records the last sub-panel opened, and OnClickBack uses it to undo one
 * step or, when it is empty, to reverse the whole animation. Start must run first, because it
 * caches the button backgrounds, the LoginManager object and the back button's resting position
 * that later tweens need.
 */
using UnityEngine;

public class ControlLoginAn : MonoBehaviour
{
	public Animation InputBackgroundSprite;//输入框背景动画
	public Animation LeftRingSprite;
	public Animation LineSprite;
	public Animation Login2Sprite;
	public Animation LoginButton;
	public Animation RegisterButton;
	public Animation RightRingSprite;//右边的圆圈
	
	public Animation login2;
	public GameObject serverSelectPanel;
	
	public GameObject quickLoginButton;     //按钮1
	public GameObject accountLoginButton;    //按钮2
	public GameObject backBtn;//按钮
	
	private GameObject quickBg;   				//背景1
	private GameObject accountBg;				 //背景2
	private GameObject backBtnBg;   			 //按钮背景
	/// <summary>
	/// Holds the name of the last handler that opened a sub-panel: "OnClickLoginBtn",
	/// "OnClickRegisterBtn" or "OnClickPrecinctBtn". OnClickBack reads it and resets it to empty
	/// after undoing that step.
	/// </summary>
	private string lastDoStr;
	
	
	public GameObject InputPanel;					//输入界面动画
	public GameObject RegisterPanel;				//注册界面动画
	public GameObject PrecinctPanel;						//国别列表动画
	
	/// <summary>
	/// Resting local position of the back button background, read in Start before it is moved to x
	/// -110.74. The forward tween returns it to this x, and the full back path sends it to this x
	/// minus 120.
	/// </summary>
	private Vector3 BackBtnBGVector3;    		// 返回按钮没移动得位置
	public UILabel userNameInputLbl; 			//用户名输入框
	public GameObject LoginButtonObj;			//登录按钮
	public GameObject RegisterButtonObj;			//注册按钮
	
	public UICheckbox CheckBoxObj;					//注册复选框
	public string IMEIStr;							//手机IMei码
	private string checkStr;

	
	/// <summary>
	/// Found by name in Start. Login.StartLogin names its instantiated prefab "LoginManager", and
	/// the Login component on that object serves the server list and quick login requests.
	/// </summary>
	GameObject loginManager;						//登陆管理器
	void Awake()
	{		
	}
	
	void Start()										//获取物体
	{
		
		// Prefills the user name from the value saved under "lastUserName", the same key that
		// OnClickquickLoginButton checks.
		userNameInputLbl.text = PlayerPrefs.GetString("lastUserName");
		quickBg = quickLoginButton.transform.FindChild("Background").gameObject;
		if (quickBg == null)
		{
			GameDebuger.Log("Can't Find quickBg");	
		}
		
		accountBg = accountLoginButton.transform.FindChild("Background").gameObject;
		if (accountBg == null)
		{
			GameDebuger.Log("Can't Find accountBg");	
		}
		
		backBtnBg = backBtn.transform.FindChild("Background").gameObject;
		if (backBtnBg == null)
		{
			GameDebuger.Log("Can't Find backBtnBg");	
		}
		
		loginManager = GameObject.Find("LoginManager");
		if (loginManager == null)
		{
			GameDebuger.Log("Can't Find LoginManager");
		}
		
		// Must be read before the next line overwrites the position, or the forward tween would
		// have no resting x to return to.
		BackBtnBGVector3 = backBtnBg.transform.localPosition;
		backBtnBg.transform.localPosition = new Vector3 (-110.74f, 0, 0);
	}
	
	void Update()
	{
		
	}
	
	void OnClick()  							//点击按钮转动诏唤阵
	{
		PlayLoginAnimation ("ClickThis");
		// All three entry colliders are disabled so the animation cannot be started twice, leaving
		// only the back button clickable. OnClickBack's full path reverses these four settings.
		GetComponent<BoxCollider>().enabled = false;
		quickLoginButton.GetComponent<BoxCollider>().enabled = false;
		accountLoginButton.GetComponent<BoxCollider>().enabled = false; 
		backBtn.GetComponent<BoxCollider>().enabled = true;
		// The register and login background sprites get the names "6" and "7". OnClickBack
		// restores "7" on the login button after leaving the register panel.
		RegisterButtonObj.transform.FindChild("Background").GetComponent< UISlicedSprite>().spriteName = (0x06).ToString();
		LoginButtonObj.transform.FindChild("Background").GetComponent< UISlicedSprite>().spriteName = (0x07).ToString();
		
	}
	
	private void PlayLoginAnimation(string clickStr)    //播放界面动画
	{
		login2.transform.gameObject.SetActive (false);
		InputBackgroundSprite.Play();
		LeftRingSprite.Play();
		LineSprite.Play();
		Login2Sprite.Play();
		LoginButton.Play();
		RegisterButton.Play();
		RightRingSprite.Play();
		
		// Each background tween is relative to its current local x: the quick background moves 200
		// units left and the account background 200 units right, each over one second.
		iTween.MoveTo (quickBg, iTween.Hash ("x", quickBg.transform.localPosition.x - 200, "time", 1.0f, "isLocal", true));
		iTween.MoveTo (accountBg, iTween.Hash ("x", accountBg.transform.localPosition.x + 200, "time", 1.0f, "isLocal", true));
		// The back button starts sliding in after a 4 second delay and stops at 5 seconds, while
		// the panel setup below fires at 4.5 seconds.
		iTween.MoveTo (backBtnBg, iTween.Hash ("x", BackBtnBGVector3.x, "time", 1.0f, "delay", 4.0f, "isLocal", true));
		
		// "ClickThis" (from OnClick) and the account button lead to the input panel; only
		// "OnClickquickLoginButton" leads to InitServerPanel. OnClickBack's full path cancels
		// these delayed calls if back is pressed first.
		if (clickStr == "ClickThis" || clickStr == "OnClickaccountLoginButton")
		{
			Invoke ("InitInPutPanel", 4.5f);                 	//初始化输入界面
		}
		else if (clickStr == "OnClickquickLoginButton")
		{
			Invoke ("InitServerPanel", 4.5f);  					//初始化服务器界面
		}
	}
	
	
	private void InitInPutPanel()       						//播放动画完毕出现输入界面
	{
		InputPanel.SetActive (true);
		RegisterButtonObj.GetComponent<BoxCollider>().enabled = true;
		// Adds a new BoxCollider with a fixed center and size on each call. The full back path in
		// OnClickBack destroys it, so the login button is clickable only while this flow is
		// active.
		LoginButtonObj.AddComponent<BoxCollider>();
		BoxCollider temp = LoginButtonObj.GetComponent<BoxCollider>();
		temp.center = new Vector3 (220, 0, 0);
		temp.size = new Vector3 (103.84f, 161.98f, 5);
		
		// Points the login button's message at OnClickLoginBtn. The register flow later retargets
		// it to OnClickComplete, and OnClickBack switches it back.
		UIButtonMessage message = LoginButtonObj.GetComponent<UIButtonMessage>();
		message.target = this.gameObject;
		message.functionName = "OnClickLoginBtn";
	}
	
	private void OnGUI()
	{
		// Drawn only in non-release builds. It copies non-empty clipboard text into the user name
		// label, then restarts the game through the SDK even when the clipboard was empty.
		if (!Version.Release)
		{
			GUILayout.Space(20);
			if (GUILayout.Button("@使用粘贴板的Token登录"))
			{
				string t = AppUtils.clipBoard;
				if(!string.IsNullOrEmpty(t))
				{
					userNameInputLbl.text = t;
				}
				ObrevelSdk.RestartGame();
			}
		}
		
	}
	
	private void OnClickLoginBtn()							//点击登录按钮时触发
	{
		// An empty user name makes the click do nothing. Otherwise the whole screen is hidden and
		// the server list is shown, and OnClickBack reactivates this object first.
		if (userNameInputLbl.text.Length != 0)
		{
			GameDebuger.Log ("OnClickLoginBtn");
			lastDoStr = "OnClickLoginBtn";
			this.gameObject.SetActive (false);
			loginManager.GetComponent<Login>().ShowServerList();		//当选择服务器按钮时弹出服务器列表
		}
	}
	
	private void OnClickRegisterBtn()						//点击注册按钮时触发
	{
		GameDebuger.Log ("OnClickRegisterBtn");
		InputPanel.SetActive (false);
		RegisterPanel.SetActive (true);
		// While the register panel is open, the login button's first child sprite is named "17"
		// and its click goes to OnClickComplete.
		LoginButtonObj.transform.GetChild (0).GetComponent<UISlicedSprite>().spriteName = 0x11.ToString();
		UIButtonMessage message = LoginButtonObj.GetComponent<UIButtonMessage>();
		message.target = this.gameObject;
		message.functionName = "OnClickComplete";
		lastDoStr = "OnClickRegisterBtn";
	}
	
	private void OnClickComplete()							//点击注册详情界面的完成按钮时触发
	{
		GameDebuger.Log("OnClickComplete");
	}
	
	
	
	private void InitServerPanel()							//点击快速登陆按钮时的界面初始化
	{
		RegisterButtonObj.GetComponent<BoxCollider>().enabled = true;
		LoginButtonObj.AddComponent<BoxCollider>();
		BoxCollider temp = LoginButtonObj.GetComponent<BoxCollider>();
		temp.center = new Vector3 (220f, 0f, 0f);
		temp.size = new Vector3 (103.84f, 161.98f, 5f);
	}
	

	private void OnClickBeginBtn()							//点击开始按钮时触发
	{
		GameDebuger.Log ("OnClickBeginBtn");
		
	}
	
	
	private void OnClickPrecinctBtn()						//点击选择国家开始时触发
	{
		GameDebuger.Log ("OnClickPrecinctBtn");
		PrecinctPanel.SetActive (true);
		lastDoStr = "OnClickPrecinctBtn";
	}
	
	private void OnClickquickLoginButton()				//点击按钮1时触发
	{
		// A direct login needs a saved user name, a saved server name, and ServerConfig still
		// knowing that server. If any of these fails, the intro animation runs and ends at the
		// input panel, because OnClick passes "ClickThis".
		if (PlayerPrefs.GetString("lastUserName").Length != 0 && 
		    PlayerPrefs.GetString("lastServerName").Length != 0 &&
		    ServerConfig.GetServerInfo(PlayerPrefs.GetString("lastServerName")) != null)
		// 如果最后登陆的用户名和服务器信息不为空 且服务器信息不为空时
		{
			loginManager.GetComponent<Login>().OnLoginClick();
		}
		else
		{
			OnClick();
		}
	}
	
	private void OnClickaccountLoginButton()				//点击按钮2时触发
	{
		// Same collider and sprite setup as OnClick, done before the animation. The string passed
		// selects the input panel after 4.5 seconds.
		GetComponent<BoxCollider>().enabled = false;
		quickLoginButton.GetComponent<BoxCollider>().enabled = false;
		accountLoginButton.GetComponent<BoxCollider>().enabled = false;
		backBtn.GetComponent<BoxCollider>().enabled = true;
		RegisterButtonObj.transform.FindChild("Background").GetComponent< UISlicedSprite>().spriteName = (0x06).ToString();
		LoginButtonObj.transform.FindChild("Background").GetComponent< UISlicedSprite>().spriteName = (0x07).ToString();
		PlayLoginAnimation ("OnClickaccountLoginButton");
	}
	
	public void OnClickBack()								//当点击返回按钮时触发
	{
		// Reactivated first because OnClickLoginBtn hides this object before showing the server
		// list.
		this.gameObject.SetActive (true); 
		// Each named branch undoes one sub-panel and clears lastDoStr, so a second back press
		// falls through to the full reverse in the last branch.
		if (lastDoStr == "OnClickPrecinctBtn")          	//如果最后的动作是选国家时
		{
			InputPanel.SetActive (true);					//想让输入面板可见
			PrecinctPanel.SetActive (false);				// 让选择国家的面板不可见
			lastDoStr = string.Empty;                   	//最后动作变为没有
		}
		else if (lastDoStr == "OnClickRegisterBtn")			//如果最后的动作是注册详情时
		{
			InputPanel.SetActive (true);					//想让输入面板可见
			RegisterPanel.SetActive (false);				// 让注册详情的面板不可见
			LoginButtonObj.transform.GetChild (0).GetComponent<UISlicedSprite>().spriteName = "7";
			UIButtonMessage message = LoginButtonObj.GetComponent<UIButtonMessage>();
			message.target = this.gameObject;
			message.functionName = "OnClickLoginBtn";
			lastDoStr = string.Empty;						//最后动作变为没有
		}
		else if (lastDoStr == "OnClickLoginBtn")			//如果最后的动作是登录界面时
		{
			InputPanel.SetActive (true);					//输入面板和注册详情面板可见
			RegisterPanel.SetActive (false);
			lastDoStr = string.Empty;						//最后动作变为没有
			UIButtonMessage message = LoginButtonObj.GetComponent<UIButtonMessage>();
			message.target = this.gameObject;
			message.functionName = "OnClickLoginBtn";
			// On the way back from the server list, resets the alpha of the login background's
			// colour animation to 1.
			LoginButtonObj.transform.FindChild("Background").GetComponent<LoginButtonColorAnimation>().alpha = 1.0f;
		}										
		else
		{
			GameDebuger.Log("OnClickBack");
			// Cancelling the pending panel setups keeps a panel from appearing when back is
			// pressed within 4.5 seconds of the forward animation.
			CancelInvoke ("InitInPutPanel");
			CancelInvoke ("InitServerPanel");
			GetComponent<BoxCollider>().enabled = true;						//返回原来的动画，播放动画
			quickLoginButton.GetComponent<BoxCollider>().enabled = true;		
			accountLoginButton.GetComponent<BoxCollider>().enabled = true;
			backBtn.GetComponent<BoxCollider>().enabled = false;
			
			InputBackgroundSprite.Play("InputBackgroundSprite_backAnim");
			LeftRingSprite.Play("LeftRing_backAnim");
			Login2Sprite.Play("Login2Sprite_backAnim");
			LoginButton.Play("LoginButton_backAnim");
			RegisterButton.Play("RegisterButton_backAnim");
			RightRingSprite.Play("RightRing_backAnim");
			
		    // The button backgrounds go to local x 0 after half a second rather than undoing the
		    // relative 200 unit offsets.
		    iTween.MoveTo (quickBg, iTween.Hash ("x", 0, "time", 1.0f, "delay", 0.5f, "isLocal", true));
		    iTween.MoveTo (accountBg, iTween.Hash ("x", 0, "time", 1.0f, "delay", 0.5f, "isLocal", true));
		    iTween.MoveTo (backBtnBg, iTween.Hash ("x",BackBtnBGVector3.x-120, "time", 1.0f, "isLocal", true));
		    // Removes the collider that InitInPutPanel or InitServerPanel added, so the next
		    // forward pass can add a fresh one.
		    Destroy (LoginButtonObj.GetComponent<BoxCollider>());
		    RegisterButtonObj.GetComponent<BoxCollider>().enabled = false;
			
			InputPanel.SetActive (false);								//返回动画之后面板设为不可见
			RegisterPanel.SetActive (false);
			PrecinctPanel.SetActive (false);
			// With no target, the login button sends no message until InitInPutPanel sets it
			// again.
			LoginButtonObj.GetComponent<UIButtonMessage>().target = null;
		}
	}
	
	private void OnActivate()
	{
		
	}

}
