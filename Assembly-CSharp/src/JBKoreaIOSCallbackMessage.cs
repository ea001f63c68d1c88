/*
 * Turns JSON strings passed to OnKoreaIOSSdkCallback into login and payment calls on callback; an
 * unknown callbackType, or a null callback, does nothing.
 */
using System.Collections.Generic;
using MiniJSON;

public class JBKoreaIOSCallbackMessage : UnityEngine.MonoBehaviour 
{
		public IServiceProviderCallback callback;
	
		public void OnKoreaIOSSdkCallback(string jsonstr) {
		
		Dictionary<string, object> dic  = Json.Deserialize(jsonstr) as Dictionary<string, object>;	
		string type =  dic["callbackType"] as string;
		// The code is unboxed as long before narrowing, so it must arrive as an integer JSON
		// number. 0 means success, 1 cancel, and any other value error: code 2 on onPayComplete
		// calls OnPayError and then logs message.
		int result = (int) (long) dic["code"];
		
		switch(type) {	
			case "onLoginComplete": 
				if(callback != null) {
					if(result == 0) {
							string userId = dic["userId"] as string; 
							callback.OnLoginSuccess("", userId);
					}
					else if(result == 1) {
						callback.OnLoginCancle();
					}
					else {
						callback.OnLoginError();
					}
				}
			break;
			
			case "onPayComplete":
				if(callback != null) {
					if(result == 0) {
						callback.OnPaySuccess();
					}
					else if(result == 1) {
						callback.OnPayCancle();
					}
					else {
						callback.OnPayError();
						string message =  dic["message"] as string;
						GameDebuger.Log("pay error: " + message);
					}
				}
			
			break;
		}
	} 
}
