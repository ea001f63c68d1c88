/*
 * Turns each JSON SDK message into calls on the stored IServiceProviderCallback: callbackType
 * selects init, login, logout or pay handling, and code selects the outcome. Code 0 is success for
 * every event. Login also treats 1 as a cancel and 2 as a logout followed by a relogin.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MumayiCallbackMessage : MonoBehaviour
{
	public IServiceProviderCallback callback ;
	
	public MumayiConfig mumayiConfig = MumayiConfig.configInit();


	public void OnMumayiSdkCallback(String jsonstr) {
		log("CallbackMessage: message received");
		Dictionary<string, object> jacksonObject = MiniJSON.Json.Deserialize(jsonstr) as Dictionary<string, object>;
		string callbackType = jacksonObject["callbackType"] as string;
		// A payload without a code key, or with a non-integer code, throws here before any handler
		// runs.
		int code = (int) (long)jacksonObject["code"];
		
		log("callbackType: " + callbackType + "   code: " + code);
		
		switch(callbackType){
		case "onInitComplete":
			OnInitResult(code);
			break;
			
		case "onFinishLogin":
			string uid_Login = (string) jacksonObject["uid"];
			// The login token arrives under the token key and is passed as the first argument of
			// OnLoginSuccess.
			string sid_Login = (string) jacksonObject["token"];
			OnLoginResult(code, uid_Login, sid_Login);
			break;
			
		case "onFinishLogout":
			OnLogoutResult(code);
			break;

		case "onFinishPay":
			OnPayCallback(code);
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
	

	private void OnLoginResult(int code, String uid, String tokenLogin) {
		log(string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}", code, uid));
		SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}", code, uid));
		if(code == 0) {
			callback.OnLoginSuccess(tokenLogin, uid);
		} else if(code == 1) {
			log("login UI exit, back to game UI");
			callback.OnLoginCancle();
		}else if(code == 2){
			// Code 2 reports a logout first and then hands control to ExitGameScript's relogin
			// handling.
			callback.OnLogout();
			ExitGameScript.Instance.HanderRelogin();
		}else{
			log(string.Format("Failed login, code={0}, uid={1}", code, uid));
			callback.OnLoginError();
		}
	}
	
	private void OnLogoutResult(int code){
		log(code+"");
		if(code==0){
			// Only code 0 reports a logout; other codes are logged.
			callback.OnLogout();
		}else{
			log("logout error");
		}
	}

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
			// Pay codes: 0 is success, 1 is an error, and any other value is a cancel.
			log(string.Format("========== THE PAY CANCLE ==========", code));
			callback.OnPayCancle();
		}
	}
	
	
	
	private void log(string msg) {
		GameDebuger.Log(msg);
	}
}
