/*
 * Decodes each JSON SDK message into callbackType and code, then dispatches to init, login, logout
 * or pay handlers that report through the stored IServiceProviderCallback. Code 0 is success for
 * every event. Login treats -12 as a cancel, and pay treats -18004 and -12 as errors.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MiCallbackMessage : MonoBehaviour
{
	public IServiceProviderCallback callback;

	public MiConfig miConfig = MiConfig.configInit();

	public void OnMiSdkCallback(String jsonstr) {
		log("CallbackMessage - OnMiSdkCallback message received");
		Dictionary<string, object> jacksonObject = MiniJSON.Json.Deserialize(jsonstr) as Dictionary<string, object>;
		string callbackType = jacksonObject["callbackType"] as string;
		// The code must be a JSON integer, which MiniJSON boxes as long; the cast narrows it to
		// int.
		int code = (int) (long)jacksonObject["code"];
		
		log("callbackType: " + callbackType + "   code: " + code);
		
		switch(callbackType){
		case "onInitComplete":
			OnInitResult(code);
			break;
			
		case "onFinishLogin":
			string uid_Login = (string) jacksonObject["uid"];
			string sid_Login = (string) jacksonObject["sid"];
			OnLoginResult(code, uid_Login, sid_Login);
			break;
			
		case "onFinishLogout":
			OnLogoutResult(code);
			break;
			
		case "onFinishPay":
			OnPayResult(code);
			break;
		}
	}
	
	
	//callbacks
	private void OnInitResult(int code) {
		log(string.Format("CallbackMessage - OnInitResult: code={0}", code));
		if(code == 0) {
			log("init succeeded");
			callback.OnInitSuccess();
		}else {
			log(string.Format("Failed initing game sdk, code={0}", code));
		}
	}
	
	
	private void OnLoginResult(int code, String uid, String sid) {
		log(string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}", code, uid));
		// Sends the same text to any setMessage method on this GameObject's components.
		SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}", code, uid));
		if(code == 0) {
			callback.OnLoginSuccess(sid, uid);
		}
		else if(code == -12)
		{
			log("login UI exit, back to game UI");
			callback.OnLoginCancle();
		}else{
			// Every code other than 0 and -12 is a login error.
			log(string.Format("Failed login, code={0}", code));
			callback.OnLoginError();
		}
	}
	
	
	private void OnLogoutResult(int code){
		log(string.Format("CallbackMessage - OnLogout: code={0}", code));
		// Logout results call nothing on the callback; only a non-zero code is logged.
		if(code == 0)
		{
		}
		else
		{
			log(string.Format("unknown error: code={0}", code));
		}
	}

    private void OnPayResult(int code){
		log(string.Format("CallbackMessage - OnPayCallback: code={0}", code));
		if(code == 0)
		{
			log(string.Format("MiCallbackMessage - received order info: code={0}", code));
			log(string.Format("========== THE PAY SUCCESS  ==========", code));
			callback.OnPaySuccess();
		}
		else if(code == -18004 || code == -12)
		{
			log(string.Format("========== THE PAY FAILURE ==========", code));
			callback.OnPayError();
		}
		else
		{
			// Every code that is not 0, -18004 or -12 is reported as a cancel, for example -1 or
			// 5.
			callback.OnPayCancle();
		}
	}
	
	private void log(string msg) {
		GameDebuger.Log(msg);
	}
}
