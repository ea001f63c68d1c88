/// <summary>
/// Adapts FB sign-in to the BaseIGameSdk interface and forwards each outcome to the
/// IServiceProviderCallback in callback, which must be set before initSDK, login or logout run.
/// initSDK hands OnInitComplete and OnHideUnity to FB.Init. OnInitComplete reports init success and
/// then calls FB.PublishInstall. LoginCallback and logout keep logoutOperating on the shared
/// MelmelinAppstoreConfig in step with the login state.
/// </summary>
public class FacebookAppstoreGameSdk : BaseIGameSdk
{
	public IServiceProviderCallback callback;
	
	public MelmelinAppstoreConfig config = MelmelinAppstoreConfig.configInit();
	
	private string lastResponse = string.Empty;
	
	override public void initSDK(params object[] args) {
		FB.Init(OnInitComplete, OnHideUnity);
	}
	
		override public void login() {
		FB.Login(string.Empty, LoginCallback);
	}
	
	public override void logout() {
		GameDebuger.Log("FB logout");
		if(FB.IsLoggedIn) {
			FB.Logout();
		}
		
		config.logoutOperating = false;
		callback.OnLogout();
	}
	
	
	private void OnInitComplete()
    {
        GameDebuger.Log("FB.Init completed: Is user logged in? " + FB.IsLoggedIn);
		
		callback.OnInitSuccess();	
		
		GameDebuger.Log("start PublishInstall");
		FB.PublishInstall(response => { GameDebuger.Log("PublishInstall response: " + response.Text); });
    }
	
	
	private void OnHideUnity(bool isGameShown)
    {
        GameDebuger.Log("Is game showing? " + isGameShown);
    }
	
	/// <summary>
	/// The error is checked first, so a result with an error reports OnLoginError even when
	/// FB.IsLoggedIn is true. No error while not logged in counts as a cancel.
	/// </summary>
	private void LoginCallback(FBResult result)
    {
        if (result.Error != null)
        {
            lastResponse = "Error Response:\n" + result.Error;
			
			callback.OnLoginError();
        }
        else if (!FB.IsLoggedIn)
        {
            lastResponse = "Login cancelled by Player";
			
			callback.OnLoginCancle();
        }
        else
        {
            lastResponse = "Login was successful!";
			
			GameDebuger.Log("uidLogin :" + FB.UserId.ToString());
        
			config.logoutOperating = true;
			callback.OnLoginSuccess(FB.AccessToken,FB.UserId);
        }
		
		GameDebuger.Log("lastResponse " + lastResponse);
	}
}
