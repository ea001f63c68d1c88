/*
 * Receives Wandoujia SDK results as JSON strings on a MonoBehaviour and dispatches them by the
 * callbackType field. Each outcome goes to the IServiceProviderCallback set by
 * WdjServiceProvider.Init. Login success also stores the new-user flag, uid and token in
 * WdjConfig's static fields.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class WdjCallbackMessage : MonoBehaviour
{
	public WdjConfig wdjConfig = WdjConfig.configInit ();
	public IServiceProviderCallback callback;

	/// <summary>
	/// MiniJSON yields integers as long, so codes are unboxed as long before narrowing to int;
	/// unknown callback types are ignored.
	/// </summary>
	public void OnWdjSdkCallback (string jsonstr)
	{
		log ("CallbackMessage - OnWdjSdkCallback message: jsonstr=" + jsonstr);
		var informations = Json.Deserialize (jsonstr) as Dictionary<string, object> ;
        
		string callbackType = informations ["callbackType"] as string;
		switch (callbackType) {
		case "onFinishInit":
			onInitSuccess ();
			break;
		case "onLoginSuccess":
			
			bool isNewUser = (bool)informations ["isNewUser"];
			long uid = (long)informations ["userUid"];
			string token = (string)informations ["userToken"];
			onLoginSuccess (isNewUser, uid, token);
			break;
		case "onLoginFail":
			int loginFailCode = (int)(long)informations ["code"];
			string loginFailInfo = (string)informations ["info"];
			onLoginFail (loginFailCode, loginFailInfo);
			break;
		case "onPaySuccess":
			onPaySuccess ();
			break;
		case "onPayFail":
			onPayFail ();
			break;
		case "onLogout":		
			int logoutCode = (int)(long)informations ["code"];
			onLogout (logoutCode);
			break;
		default:
			break;
		}
     
	}

	private void onInitSuccess ()
	{
		callback.OnInitSuccess ();
	}

	private void onLoginSuccess (bool isNewUser, long uid, string token)
	{
		log (string.Format ("CallbackMessage - onLoginSuccess : isNewUser = {0} , uid = {1}, token = {2}", isNewUser, uid, token));
		WdjConfig.user_isNewUser = isNewUser;
		WdjConfig.user_uid = uid;
		WdjConfig.user_token = token;
		
		// The numeric uid is turned into text for the callback, e.g. 12345 becomes "12345".
		callback.OnLoginSuccess (token, uid + "");
	}

	private void onLoginFail (int code, string info)
	{
		log (string.Format ("CallbackMessage - onLoginFail : code = {0} , info = {1}", code, info));

		// Only code 0 together with the USER_CANCEL_LOGIN info counts as a cancel; any other
		// combination is reported as a login error.
		if (code == 0 && info == "USER_CANCEL_LOGIN") {
			callback.OnLoginCancle ();
		} else {
			callback.OnLoginError ();
		}	
	}

	private void onPayFail ()
	{
		log ("pay fail");
		callback.OnPayError ();
	}

	private void onPaySuccess ()
	{
		log ("pay Success");
		callback.OnPaySuccess ();
	}

	private void onLogout (int code)
	{
		log ("onLogout");
        // Non-zero logout codes are logged but not passed to the callback.
        if (code == 0)
        {
            callback.OnLogout();
        }
	}

	
	private static void log (string msg)
	{
		GameDebuger.Log(msg, true);
	}

}
