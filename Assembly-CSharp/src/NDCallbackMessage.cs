/*
 * Reads callbackType and code from each JSON SDK message and dispatches init, login, pay and
 * game-exit events to the stored IServiceProviderCallback. Code 0 is success, login treats -12 as
 * a cancel, and every non-zero pay code is an error. The game-exit event ignores the code and
 * always logs out and exits.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class NDCallbackMessage : MonoBehaviour
{
	public IServiceProviderCallback callback ;
	
	public NDConfig nDConfig = NDConfig.configInit();


	public void OnNd91SdkCallback(String jsonstr) {
		log("CallbackMessage - OnNd91SdkCallback message received");
		Dictionary<string, object> jacksonObject = MiniJSON.Json.Deserialize(jsonstr) as Dictionary<string, object>;
		string callbackType = jacksonObject["callbackType"] as string;
		// The code is read for every type, so even an onGameExit message must carry an integer
		// code.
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

		case "onFinishPay":
			OnPayCallback(code);
			break;

		case "onGameExit":
			OnGameExit();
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
		// SendMessage passes the same text to any setMessage method on this GameObject's
		// components.
		SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}", code, uid));
		if(code == 0) {
			callback.OnLoginSuccess(sid, uid);
		}
		else if(code == -12)
		{
			log("login UI exit, back to game UI");
			callback.OnLoginCancle();
		}else{
			// Codes other than 0 and -12 are login errors.
			log(string.Format("Failed login, code={0}, uid={1}", code, uid));
			callback.OnLoginError();
		}
	}

    private void OnPayCallback(int code){
		log(string.Format("CallbackMessage - OnPayCallback: code={0}", code));
		if(code == 0)
		{
			log(string.Format("========== THE PAY SUCCESS  ==========", code));
			callback.OnPaySuccess();
		}
		else
		{
			log(string.Format("========== THE PAY FAILURE ==========", code));
			callback.OnPayError();
		}
	}
	
	void OnGameExit()
	{
		log("OnGameExit");
		// The logout is reported before ExitGameScript exits the game, so listeners see it first.
		callback.OnLogout();
		ExitGameScript.Instance.HanderExitGame();
	}
	
	
	private void log(string msg) {
		GameDebuger.Log(msg);
	}
}
