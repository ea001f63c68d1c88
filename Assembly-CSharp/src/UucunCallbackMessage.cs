/*
 * Receives JSON messages sent to this object by method name, reads their "callbackType" and
 * forwards each known type to the matching method of callback. Only onLoginSuccess reads further
 * fields, sid and uid, cast to strings. Unknown types fall to the default case and are ignored.
 * callback must be assigned before the first message arrives.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class UucunCallbackMessage : MonoBehaviour
{
	public UucunConfig uucunConfig = UucunConfig.configInit();
	public IServiceProviderCallback callback;

	public void OnUucunSdkCallback(string jsonstr)
	{
		log("CallbackMessage - OnUucunSdkCallback message: jsonstr=" + jsonstr);
		Dictionary<string, object> informations = Json.Deserialize(jsonstr) as Dictionary<string, object>;

		// For example, the payload {"callbackType":"onPayFail"} ends in a call to OnPayError.
		string callbackType = informations["callbackType"] as string;
		switch (callbackType) {
		case "onFinishInit":
			callback.OnInitSuccess();
			break;
		case "onLoginSuccess":
			callback.OnLoginSuccess((string)informations["sid"], (string)informations["uid"]);
			break;
		case "onLoginCancel":
			callback.OnLoginCancle();
			break;
		case "onLoginFail":
			callback.OnLoginError();
			break;
		case "onPaySuccess":
			callback.OnPaySuccess();
			break;
		case "onPayCancel":
			callback.OnPayCancle();
			break;
		case "onPayFail":
			callback.OnPayError();
			break;
		case "onLogout":
			callback.OnLogout();
			break;
		default:
			break;
		}
	}

	private static void log(string msg)
	{
		GameDebuger.Log(msg, true);
	}
}
