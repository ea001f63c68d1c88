/*
 * Wraps the Facebook Unity SDK behind the BaseIGameSdk interface. initSDK starts FB.Init, and init
 * completion, login results and logout are then reported through the IServiceProviderCallback in
 * callback, so callback must be assigned before any of these run. A successful login sets
 * config.logoutOperating to true, and logout sets it back to false.
 */
using UnityEngine;
using Facebook;
using MiniJSON;


/// <summary>
/// FacebookGameSdk
/// 功能：提供接口给IServiceProvider调用
/// </summary>
public class FacebookGameSdk : BaseIGameSdk
{
    public IServiceProviderCallback callback = null;
    public MelmelinAndroidConfig config = MelmelinAndroidConfig.configInit();

    public FacebookGameSdk()
    {
        SDK_JAVA_CLASS = "com.melmelin.melmelinbilling.MelmeLinBillingSDK";
    }

    public override void initSDK(params object[] args)
    {
        FBSettings.Cookie = false;
        FB.Init(new InitDelegate(OnInitComplete), new HideUnityDelegate(OnHideUnity), null);
    }
    
    /// <summary>
    /// Only written by LoginCallback, and only read by that method's closing log line.
    /// </summary>
    private string lastResponse = string.Empty;

    public override void login()
    {
        FB.Login("", LoginCallback);
    }

    public override void logout()
    {
        GameDebuger.Log("FB logout " + FB.IsLoggedIn, true);
        if (FB.IsLoggedIn)
        {
            GameDebuger.Log("Do FB logout", true);
            FB.Logout();
        }
        // The flag is cleared and OnLogout is reported on every call, even when FB.IsLoggedIn was
        // already false.
        config.logoutOperating = false;
        callback.OnLogout();
    }

    private void OnInitComplete()
    {
        GameDebuger.Log("FB.Init completed: Is user logged in? " + FB.IsLoggedIn, true);
        // Init success is reported before the install is published, so callers don't wait for the
        // PublishInstall response, which is only logged.
        callback.OnInitSuccess();
		
		FB.PublishInstall((FBResult response) => {
				UnityEngine.Debug.Log("@初始化fb广告sdk publish response: " + response.Text);
		});
    }

    private void OnHideUnity(bool isGameShown)
    {
        GameDebuger.Log("Is game showing? " + isGameShown, true);
    }

    private void LoginCallback(FBResult result)
    {
		// The order of checks matters: an error wins, then a result with no logged-in user counts
		// as a cancel. Only otherwise is the login a success, and FB.AccessToken and FB.UserId are
		// handed to the callback.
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
            GameDebuger.Log("uidLogin :" + FB.UserId.ToString(), true);
            config.logoutOperating = true;
            callback.OnLoginSuccess(FB.AccessToken, FB.UserId);
        }

        GameDebuger.Log("lastResponse " + lastResponse, true);
    }
}
