/*
 * Parses each JSON SDK message for callbackType and code and passes the code to the matching
 * handler, which calls the stored IServiceProviderCallback. Success codes differ by event: init
 * and login succeed on 1, pay on 0. Unknown callback types are ignored.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MelmelinAndroidCallbackMessage : MonoBehaviour
{
	public IServiceProviderCallback callback ;
	
	public void OnPririviaSdkCallback(String jsonstr) {
		log("CallbackMessage - OnPririviaSdkCallback message received");
		Dictionary<string, object> jacksonObject = MiniJSON.Json.Deserialize(jsonstr) as Dictionary<string, object>;
		string callbackType = jacksonObject["callbackType"] as string;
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
			
		case "onFinishPayment":
			OnPayCallback(code);
			break;
		}
	
	}
	
	//callbacks
	private void OnInitResult(int code) {
		log(string.Format("CallbackMessage - OnInitResult: code={0}", code));
		// Only code 1 counts as success here; any other value, including 0, is only logged.
		if(code == 1) {
			log("init succeeded");
			callback.OnInitSuccess();
		}else {
			log(string.Format("Failed initing game sdk, code={0}", code));
		}
	}
	
	
	private void OnLoginResult(int code, String uid, String sid) {
		log(string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}", code, uid));
		SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}", code, uid));
		if(code == 1) {
			callback.OnLoginSuccess(sid, uid);
		}
		else if(code == 0)
		{
			// Code 0 only logs, so no callback method is called when the user leaves the login UI.
			log("login UI exit, back to game UI");

		}else{
			log(string.Format("Failed login, code={0}, uid={1}", code, uid));
			callback.OnLoginError();
		}
	}
	

    /// <summary>
    /// Pay codes: 0 reports success, while 1 and every other value report OnPayError, so this
    /// handler never raises a cancel.
    /// </summary>
    private void OnPayCallback(int code){
		log(string.Format("CallbackMessage - OnPayCallback: code={0}", code));
		if(code == 0)
		{
			log(string.Format("========== THE PAY SUCCESS  ==========", code));
			callback.OnPaySuccess();
		}
		else if(code == 1)
		{
			log(string.Format("========== THE PAY FAILURE ==========", code));
			callback.OnPayError();
		}
		else
		{
			log(string.Format("========== THE PAY CANCLE ==========", code));
			callback.OnPayError();
		}
	}
	
	
	private void log(string msg) {
		GameDebuger.Log(msg);
	}
}
