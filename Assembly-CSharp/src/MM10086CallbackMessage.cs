/*
 * Receives one JSON string per SDK event, reads callbackType and code, and passes the code to one
 * handler per event type. Each handler maps the code to a method of the IServiceProviderCallback
 * set by the service provider. The codes differ by event: init and pay treat 0 as success, while
 * login treats 1 as success and 0 as the user leaving the login UI. Unknown callback types do
 * nothing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MM10086CallbackMessage : MonoBehaviour {


	public IServiceProviderCallback callback ;
	
	/// <summary>
	/// Shares the single MM10086Config instance that configInit creates on first use.
	/// </summary>
	public MM10086Config mM10086Config = MM10086Config.configInit();
	
	public void OnMM10086SdkCallback(String jsonstr) {
		log("CallbackMessage - OnMM10086SdkCallback message received");
		Dictionary<string, object> jacksonObject = MiniJSON.Json.Deserialize(jsonstr) as Dictionary<string, object>;
		string callbackType = jacksonObject["callbackType"] as string;
		int code = (int) (long)jacksonObject["code"];
		
		log("callbackType: " + callbackType + "   code: " + code);
		
		switch(callbackType){
		case "onInitComplete":
			OnInitResult(code);
			break;
			
		case "onFinishLogin":
			// uid and sid are read with direct casts, so a missing key throws and a non-string
			// value fails the cast.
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
		if(code == 0) {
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
			log("login UI exit, back to game UI");
			callback.OnLoginCancle();
		}else{
			log(string.Format("Failed login, code={0}, uid={1}", code, uid));
			callback.OnLoginError();
		}
	}

    private void OnPayCallback(int code){
		log(string.Format("CallbackMessage - OnPayCallback: code={0}", code));
		// Pay codes: 0 is success, 1 is an error, and any other value, such as 2, is reported as a
		// cancel.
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
			callback.OnPayCancle();
		}
	}
	
	

	
	private void log(string msg) {
		GameDebuger.Log(msg);
	}
}
