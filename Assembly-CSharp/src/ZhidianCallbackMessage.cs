/*
 * Receives Zhidian SDK results as JSON on a MonoBehaviour, dispatches them by callbackType and
 * forwards outcomes to the callback set by ZhidianServiceProvider.Init. A successful logout
 * notifies the callback and also shows a message box whose OK button starts a relogin.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class ZhidianCallbackMessage : MonoBehaviour
{
	public IServiceProviderCallback callback;
	public ZhidianConfig zhidianConfig = ZhidianConfig.configInit ();
	public void OnZhidianSdkCallback (string jsonstr)
	{
		log ("CallbackMessage: jsonstr=" + jsonstr);
		var informations = Json.Deserialize (jsonstr) as Dictionary<string, object> ;
		string callbackType = informations ["callbackType"] as string;
		// Code must be present on every message; it is unboxed as long because MiniJSON yields
		// integers as long.
		int code = (int)(long)informations ["code"];
		log ("callbackType: " + callbackType + "   code: " + code);
		switch (callbackType) {
		
		case "onInitComplete":///初始化		
			OnInitResult (code);
			break;
		
		case "onFinishLogin"://登录
			string uidstr = (string)informations ["uid"];
			string sidstr = (string)informations ["sid"];
			// Values are passed uid first and sid second; OnLoginResult hands them to the callback
			// in sid, uid order.
			OnLoginResult (code, uidstr, sidstr);
			break;
		
		case "onFinishLogout":///注销
			OnLogoutResult (code);
			break;
		
		case "onFinishPay":
			OnPayCallback (code);
			break;
		
		default:
			break;
		}
	}
	
	private void OnInitResult (int code)
	{
		log (string.Format ("CallbackMessage - OnInitResult: code={0}", code));
		if (code == 0) {
			log ("init succeeded");
			callback.OnInitSuccess ();
		} else {
			log (string.Format ("Failed initing game sdk, code={0}", code));
		}
	}
	
	private void OnLoginResult (int code, string uid, string sid)
	{
		log (string.Format ("CallbackMessage - OnLoginResult: code={0}, uid={1}, sid={2}", code, uid, sid));
		SendMessage ("setMessage", string.Format ("CallbackMessage - OnLoginResult: code={0}, uid={1}, sid={2}", code, uid, sid));
		if (code == 0) {
			//success
			callback.OnLoginSuccess (sid, uid);
		} else if (code == 1) {
			//取消 返回到底层游戏
			log ("login UI exit, back to game UI");
			// Code 0 is success, 1 a cancel, and anything else an error.
			callback.OnLoginCancle ();
		} else {
			log (string.Format ("Failed login, code={0}, uid={1}, sid={2}", code, uid, sid));
			callback.OnLoginError ();
		}
	}
	
	private void OnLogoutResult (int code)
	{
		if (code == 0) {
			callback.OnLogout ();
			//show dialog!
			WindowManager.showMessageBox (I18nMessagesManager.gettext ("登录用户已注销，请重新进入游戏。"), new WindowManager.CallBackOkHandler (ExitGameScript.Instance.HanderRelogin), false, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
		} else {
			log ("logout error");
		}
	}
	
	private void OnPayCallback (int code)
	{
		log (string.Format ("CallbackMessage - OnPayCallback: code={0}", code));
		// Here 1 means failure and any other non-zero code means cancel.
		if (code == 0) {
			log (string.Format ("========== THE PAY SUCCESS  =========="));
			callback.OnPaySuccess ();
		} else if (code == 1) {
			log (string.Format ("========== THE PAY FAILURE =========="));
			callback.OnPayError ();
		} else {
			log (string.Format ("========== THE PAY CANCLE =========="));
			callback.OnPayCancle ();
		}
	}
	private void log (string msg)
	{
		GameDebuger.Log(msg, true);
	}
}
