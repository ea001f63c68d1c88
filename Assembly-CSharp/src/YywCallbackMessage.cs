/*
 * Receives Yayawan SDK results as JSON on a MonoBehaviour and dispatches them by callbackType to
 * the game callback. Initialization takes two steps: a successful init result only starts the
 * splash animation. The game is told init succeeded once the animation-finished message arrives.
 * Logout success triggers a relogin through ExitGameScript rather than the callback, while a
 * game-exit message reports a logout.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class YywCallbackMessage : MonoBehaviour
{
	public YywConfig yywConfig = YywConfig.configInit ();
	public IServiceProviderCallback callback;
	
	public void OnYayawanSdkCallback (string jsonstr)
	{
		log ("CallbackMessage - OnYywSdkCallback message: jsonstr=" + jsonstr);
		var informations = Json.Deserialize (jsonstr) as Dictionary<string, object> ;
		
		string callbackType = informations ["callbackType"] as string;
		// Every message must carry a numeric code, unboxed as long first because MiniJSON returns
		// integers as long.
		int code = (int)(long)informations ["code"];
		log ( "callbackType: " + callbackType + "   code: " + code);
		switch (callbackType) {
		
		case "onInitComplete":///初始化		
			OnInitResult (code);
			break;
		
		case "onFinishLogin":///登录
			string sidstr = (string)informations ["sid"];
			string uidstr = (string)informations ["uid"];
			OnLoginResult (code, sidstr, uidstr);
			break;
		
		case "onFinishLogout":///注销
			OnLogoutResult (code);
			break;
		
		case "onFinishPay":///支付
			OnPayResult (code);
			break;
		
		case "OnGameExit":
			OnGameExit ();
			break;
		
		case "onFinishAnimation":	//开屏动画播放完成后回调
			OnFinishAnimation (code);
			break;
		
		default:
			break;
		}
	}
	
	
	private void OnInitResult (int code)
	{
		log (string.Format ("CallbackMessage - OnInitResult: code={0}", code));
		if (code == 0) {
			log ("Init Succeeded");
			YywGameSdk.showAnimation ();
		} else {
			log (string.Format ("Failed initing game sdk, code={0}", code));
		}
	}
	
	private void OnLoginResult (int code, string sid, string uid)
	{
		log (string.Format ("CallbackMessage - OnLoginResult: code={0}, uid={1}, sid={2}", code, uid, sid));
		// Also sends the text to any setMessage method on this GameObject's components through
		// Unity's SendMessage.
		SendMessage ("setMessage", string.Format ("CallbackMessage - OnLoginResult: code={0}, uid={1}, sid={2}", code, uid, sid));
		
		//登录成功码为：0，为取消登录回调值为2
		if (code == 0) {//login success
			callback.OnLoginSuccess (sid, uid);
		} else if (code == 2) {
			log ("login UI exit,back to game UI");
			callback.OnLoginCancle ();
		} else {
			log (string.Format ("Failed login, code={0}", code));
			callback.OnLoginError ();
		}		
	}
	
	private void OnLogoutResult (int code)
	{
		if(code == 0)
		{
			ExitGameScript.Instance.HanderRelogin();
		}
		else
		{
			log("logout error");
		}
	}
	
	private void OnGameExit ()
	{
		callback.OnLogout ();
		log (string.Format ("CallbackMessage - OnGameExit"));
	}
	
	private void OnFinishAnimation (int code)
	{
		// The code is ignored, so any animation-finished message counts as init success.
		callback.OnInitSuccess ();
	}
	
	private void OnPayResult (int code)
	{
		log (string.Format ("CallbackMessage - OnPayResult: code={0}", code));
		// Code 2 is a cancel; any other non-zero code is a failure.
		if (code == 0) {//pay success
			log (string.Format ("========== THE PAY SUCCESS  =========="));
			callback.OnPaySuccess ();
		} else if (code == 2) {
			log (string.Format ("========== THE PAY CANCLE =========="));
			callback.OnPayCancle ();
		} else {
			log (string.Format ("========== THE PAY FAILURE =========="));
			callback.OnPayError ();
		}
	}
	private static void log (string msg)
	{
		GameDebuger.Log(msg, true);
	}
}
