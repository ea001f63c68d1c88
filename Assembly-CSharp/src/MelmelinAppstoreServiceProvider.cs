/// <summary>
/// Routes sign-in through either the App Store SDK or FacebookAppstoreGameSdk, according to the
/// login mode chosen with setLginMode. The constructor takes the shared MelmelinAppstoreConfig and
/// builds both SDK wrappers. Init then attaches an AppStoreCallbackMessage to the main camera,
/// starts the App Store SDK with values from config, and starts FacebookAppstoreGameSdk with the
/// same callback. Login and Logout branch on _loginMode at call time.
/// </summary>
public class MelmelinAppstoreServiceProvider : BaseIServiceProvider {
	
	public MelmelinAppstoreConfig config;	
	private MelmelinAndroidGameSdk melmelinAndroidGameSdk;
	private FacebookAppstoreGameSdk facebookGameSdk;
	
	public MelmelinAppstoreServiceProvider() {
		platformCommonInfo = MelmelinAppstoreConfig.configInit();
		config = platformCommonInfo as MelmelinAppstoreConfig;

		facebookGameSdk = new FacebookAppstoreGameSdk();
		melmelinAndroidGameSdk = new MelmelinAndroidGameSdk();

		// _loginMode still holds its default 0 here, so baseIGameSdk is set only if a LoginMode
		// member equals 0.
		setLginMode(_loginMode);
	}
	
	private int _loginMode;
	public void setLginMode(int loginMode) {
		_loginMode = loginMode;
		// Modes other than Melmelin and Facebook leave baseIGameSdk as it was.
		if(_loginMode == (int)PlatformConfig.LoginMode.Melmelin) {
			baseIGameSdk = melmelinAndroidGameSdk;
			
			GameDebuger.Log("MelmelinAndroidServiceProvider baoyukk ###");
		}
		else if(_loginMode == (int)PlatformConfig.LoginMode.Facebook) {
			baseIGameSdk = facebookGameSdk;
			
			GameDebuger.Log("MelmelinAndroidServiceProvider facebookdd ###");
			config.logoutOperating = true;
		}
	}
	
	public int getLginMode() {
		return _loginMode;
	}
	
	public override string GetComeFrom() {
		return config.comefrom;
	}
	
	public override void Init(IServiceProviderCallback callback) {
		GameDebuger.Log("MelmelinAppstoreServiceProvider Init...");
		
	   UnityEngine.GameObject mainCamera = UnityEngine.GameObject.Find("Main Camera");            
        // The component is added at most once, and not at all when no object named Main Camera is
        // found.
        if(mainCamera != null && mainCamera.GetComponent<AppStoreCallbackMessage>() == null) { 
            AppStoreCallbackMessage callbackMessage = mainCamera.AddComponent<AppStoreCallbackMessage>();            
            callbackMessage.callback = callback;
        }

		string loginUrl="http://account.example/account_ios/login.html";

		AppStoreGameSdk.initSdk(config.debugMode, config.orientation, config.cpid, config.gameid, config.appGameName, loginUrl);
		
		
		
		// callback must be set before initSDK, because its completion handler calls
		// callback.OnInitSuccess.
		facebookGameSdk.callback = callback;
		facebookGameSdk.initSDK(new object[0]);
	}
	
	/// <summary>
	/// Any mode other than Melmelin signs in through Facebook.
	/// </summary>
	public void Login() {
		if(_loginMode == (int)PlatformConfig.LoginMode.Melmelin) {
			AppStoreGameSdk.login();
		}
		else {
			facebookGameSdk.login();
		}
	}
	
	/// <summary>
	/// In Melmelin mode a leftover Facebook session is also signed out, so a previous Facebook
	/// login does not survive the sign-out.
	/// </summary>
	public void Logout() {
		if(_loginMode == (int)PlatformConfig.LoginMode.Melmelin) {
			AppStoreGameSdk.logout();
			if(FB.IsLoggedIn){
				FB.Logout();
			}
		}
		else {
			facebookGameSdk.logout();
		}
	}
	
	private ChargeInfo payInfo = new ChargeInfo(); 
	
	private string channelPay = string.Empty;
	
	public override void Charge(ChargeInfo info) {
	}
	
	public virtual void CheckCommodities(PayInfoVO info)
	{
	}
}
