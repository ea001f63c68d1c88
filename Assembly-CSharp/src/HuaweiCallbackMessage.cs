/*
 * Receives JSON messages from the Android Huawei SDK on the component that
 * HuaweiServiceProvider.Init attaches to the Main Camera. Init, login, payment and logout results
 * are forwarded to the IServiceProviderCallback in callback. Code 0 means success for every type.
 * For login, 1 is a cancel and other codes are errors; for payment, 1 is an error and other codes
 * are cancels. Logout codes 0 and 1 both report OnLogout, and code 1 also starts a relogin.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

/// <summary>
/// 将来自Android平台上HuaweiSdk中回调消息分发到指定IServiceProviderCallback回调接口中的每个回调方法上
/// </summary>
public class HuaweiCallbackMessage : MonoBehaviour
{
    public IServiceProviderCallback callback = null;
    public HuaweiConfig huaweiConfig = HuaweiConfig.configInit();
	
	/// <summary>
	/// 回调消息的抓取函数
	/// </summary>
	/// <param name='jsonstr'>Jsonstr.</param>
    public void OnHuaweiSdkCallback(string jsonstr)
    {
        log("CallbackMessage - OnHuaweiSdkCallback message: jsonstr=" + jsonstr);
        // Messages must hold callbackType and code keys. MiniJSON returns numbers as long, which
        // is unboxed and then narrowed to int.
        Dictionary<string, object> dict = Json.Deserialize(jsonstr) as Dictionary<string, object>;
        string callbackType = dict["callbackType"] as string;
        int code = (int)((long)dict["code"]);
        log("callbackType: " + callbackType + "   code: " + code);
        switch (callbackType)
        {
        case "onInitComplete":
            this.OnInitResult(code);
		    break;
        case "onFinishLogin":
            // Login messages also need uid and sid keys.
            string uidLogin = (string)dict["uid"];
            string sidLogin = (string)dict["sid"];
            OnLoginResult(code, uidLogin, sidLogin);
		    break;
        // The payment type here is onFinishPayment; types not listed fall to default and are
        // ignored.
        case "onFinishPayment":
            OnPayCallback(code);
            break;
		case "onFinishLogout":
			OnLogoutResult(code);
			break;
        default:
            break;
        }
    }

    /// <summary>
    /// Raises the init result event.
    /// 将初始化结果回调函数分发到IServicerProviderCallback上
    /// </summary>
    private void OnInitResult(int code)
    {
        log(string.Format("CallbackMessage - OnInitResult: code={0}", code));
        if (code == 0)
        {
            log("init succeeded");
            callback.OnInitSuccess();
        }
        else
        {
            log(string.Format("Failed initing game sdk, code={0}", code));
        }
    }
	
	/// <summary>
	/// Raises the login result event.
	/// 将登录退出结果回调函数分发到IServicerProviderCallback上
	/// </summary>
	/// <param name='code'>Code.</param>
	/// <param name='uid'>Uid.</param>
	/// <param name='sid'>Sid.</param>
    private void OnLoginResult(int code, string uid, string sid) {
		log(string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}, sid={2}", code, uid, sid));
		// Hands the log text to any script on this GameObject that has a setMessage method.
		SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}, sid={2}", code, uid, sid));
		if (code == 0) {
            // sid goes to the callback in the token position, ahead of uid: code 0 with uid "u1"
            // and sid "s1" gives OnLoginSuccess("s1","u1").
            callback.OnLoginSuccess(sid, uid);
		} else if (code == 1) {
			log("login UI exit, back to game UI");
            callback.OnLoginCancle();
		} else {
			log(string.Format("Failed login, code={0}, uid={1}, sid={2}", code, uid, sid));
            callback.OnLoginError();
		}		
    }

    /// <summary>
    /// Raises the login out result event.
    /// 将第三方登出后的回调结果分发到IServicerProviderCallback上
    /// </summary>
    /// <param name='code'>Code.</param>
    private void OnLogoutResult(int code)
    {
		log(string.Format("CallbackMessage - OnLogoutResult: code={0}", code));		
        // Code 0 only reports the logout. Code 1 reports it and then calls
        // ExitGameScript.Instance.HanderRelogin. Any other code is logged and dropped.
        if (code == 0)
        {
            callback.OnLogout();
        }
        else if (code == 1)
        {
            callback.OnLogout();
            ExitGameScript.Instance.HanderRelogin();
        }
    }

	/// <summary>
	/// Raises the pay callback event.
	/// 将计费后的回调结果分发到IServicerProviderCallback上
	/// </summary>
	/// <param name='code'>Code.</param>
	private void OnPayCallback(int code) {
		log(string.Format("CallbackMessage - OnPayCallback: code={0}", code));
		// Code 2 is neither success nor failure, so it reports OnPayCancle.
		if(code == 0){
			log(string.Format("========== THE PAY SUCCESS  ==========",code));
            callback.OnPaySuccess();
		}else if(code == 1){
			log(string.Format("========== THE PAY FAILURE ==========",code));
            callback.OnPayError();
		}else{
			log(string.Format("========== THE PAY CANCLE ==========",code));
            callback.OnPayCancle();
		}
    }

	/// <summary>
	/// log信息.
	/// </summary>
	/// <param name='msg'>输出的log信息</param>
    private void log(string msg) {
        GameDebuger.Log(msg, true);
    }
}
