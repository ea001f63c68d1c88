/*
 * Turns a JSON callback string into calls on the stored IServiceProviderCallback. The payload's
 * callbackType picks init, login or pay handling, and its integer code picks the outcome: 0 means
 * success, and for login and pay 1 means cancel. Other callback types are ignored.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class KoreaSDKCallbackMessage : MonoBehaviour {
		

	public IServiceProviderCallback callback;


	
	public void OnKoreaSDKCallbackMessage(String jsonstr) 
	{


		Dictionary<string, object> jacksonObject = MiniJSON.Json.Deserialize(jsonstr) as Dictionary<string, object>;
		string callbackType = jacksonObject["callbackType"] as string;
		// MiniJSON boxes JSON integers as long, so the value is unboxed as long before it is
		// narrowed to int; a payload without a code key throws here.
		int code = (int) (long)jacksonObject["code"];
	

		switch(callbackType){
		case "onInitComplete":

			GameDebuger.Log("onInitComplete: code = "+code);
			if( code == 0 )
			{
				callback.OnInitSuccess();
			}
			
			break;
		case "onLoginComplete":
			if( callback != null )
			{
				if( code == 0 )//登录成功
				{
					string userId = jacksonObject["userId"] as string;
					callback.OnLoginSuccess(string.Empty , userId);
				}
				else if( code == 1 )
				{
					callback.OnLoginCancle(); 
				}else{
					callback.OnLoginError();
					
				}
			}
			break;

		case "onPayComplete":
			if( callback != null )
				
			{
				if( code == 0 )

				{

					callback.OnPaySuccess();

				}

				else if( code == 1 )

				{

					callback.OnPayCancle();

				}

				else

				{
				
					callback.OnPayError();

					string message = jacksonObject["message"] as string; 
				
					GameDebuger.Log("pay error: "+message);
					
					TipManager.AddRedTip("Pay error: "+message);
				
					
				}
				
			}
			
			break;
		}
	}
}
