/*
 * Parses JSON messages from the Android JB2324 SDK, delivered to the component that
 * JB2324ServiceProvider.Init attaches to the Main Camera. Init, login and payment results are
 * forwarded to callback. No logout type is handled, matching the empty logout in JB2324GameSdk.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

/// <summary>
/// 将来自Android平台上JB2324Sdk中回调消息分发到指定IServiceProviderCallback回调接口中的每个回调方法上
/// </summary>
public class JB2324CallbackMessage : MonoBehaviour
{
    public IServiceProviderCallback callback = null;
    public JB2324Config jB2324Config = JB2324Config.configInit();
	
	/// <summary>
	/// 回调消息的抓取函数
	/// </summary>
	/// <param name='jsonstr'>Jsonstr.</param>
    public void OnJB2324SdkCallback(string jsonstr)
    {
        log("CallbackMessage - OnJB2324SdkCallback message: jsonstr=" + jsonstr);
        // callbackType and code are required, and code arrives from MiniJSON as a long before it
        // is narrowed to int. Any type other than the three cases, onFinishLogout included, is
        // ignored.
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
            // Login messages carry uid and sid; the other types read only the code.
            string uidLogin = (string)dict["uid"];
            string sidLogin = (string)dict["sid"];
            OnLoginResult(code, uidLogin, sidLogin);
		    break;
        case "onFinishPayment":
            OnPayCallback(code);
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
        // A nonzero init code is only logged, so callback never hears of the failure.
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
		SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}, sid={2}", code, uid, sid));
		if (code == 0) {
            // sid is passed as the token, ahead of uid.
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
	/// Raises the pay callback event.
	/// 将计费后的回调结果分发到IServicerProviderCallback上
	/// </summary>
	/// <param name='code'>Code.</param>
	private void OnPayCallback(int code) {
		log(string.Format("CallbackMessage - OnPayCallback: code={0}", code));
		// The mapping is 0 success, 1 error and anything else cancel, so code 3 calls OnPayCancle.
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
