/*
 * Receives JSON messages from the Android Gfan SDK on the component that GfanServiceProvider.Init
 * adds to the Main Camera. Each message's callbackType and code are read, and the result is
 * forwarded to the IServiceProviderCallback in callback. Code 0 is success for every type; 1 means
 * cancel for login but failure for pay, and any other value is a login error or a pay cancel. Init
 * and logout failures are only logged, and a successful logout also shows a message box.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

/// <summary>
/// 将来自Android平台上GfanSdk中回调消息分发到指定IServiceProviderCallback回调接口中的每个回调方法上
/// </summary>
public class GfanCallbackMessage : MonoBehaviour
{
    public IServiceProviderCallback callback = null;
    public GfanConfig gfanConfig = GfanConfig.configInit();
	
	/// <summary>
	/// 回调消息的抓取函数
	/// </summary>
	/// <param name='jsonstr'>Jsonstr.</param>
    public void OnGfanSdkCallback(string jsonstr)
    {
        log("CallbackMessage: jsonstr=" + jsonstr);
        // Each message must be a JSON object with callbackType and code keys. MiniJSON parses
        // whole numbers as long, hence the unboxing to long before narrowing to int. Example:
        // {"callbackType":"onFinishLogin","code":0,"uid":"u1","token":"t1"} ends in
        // callback.OnLoginSuccess("t1","u1").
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
            // Only login messages need uid and token keys; the other types read just the code.
            string uidLogin = (string)dict["uid"];
            string tokenLogin = (string)dict["token"];
            OnLoginResult(code, uidLogin, tokenLogin);
		    break;
        case "onFinishLogout":
            OnLogoutResult(code);
            break;
        case "onFinishPay":
            OnPayCallback(code);
            break;
        // Unknown callback types are ignored, and the callback is not notified.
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
	/// <param name='tokenLogin'>Token login.</param>
    private void OnLoginResult(int code, string uid, string tokenLogin) {
		log(string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}, tokenLogin={2}", code, uid, tokenLogin));
		// Unity's SendMessage hands the same text to every script on this GameObject that has a
		// setMessage method.
		SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: code={0}, uid={1}, tokenLogin={2}", code, uid, tokenLogin));
		if (code == 0) {
            // The token comes first and the uid second, the reverse of this method's parameter
            // order.
            callback.OnLoginSuccess(tokenLogin, uid);
		} else if (code == 1) {
			log("login UI exit, back to game UI");
            callback.OnLoginCancle();
		} else {
			log(string.Format("Failed login, code={0}, uid={1}, tokenLogin={2}", code, uid, tokenLogin));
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
        log(code.ToString());
        if (code == 0)
        {
            callback.OnLogout();
            // OnLogout is reported before the box is shown, and the box's OK handler is
            // ExitGameScript.Instance.HanderExitGame; nonzero codes skip both.
            WindowManager.showMessageBox(
                I18nMessagesManager.gettext("登录用户已注销，请重新进入游戏。"), 
                new WindowManager.CallBackOkHandler(ExitGameScript.Instance.HanderExitGame),
                false,
                WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
        }
        else
        {
            log("logout error");
        }
    }
    
	/// <summary>
	/// Raises the pay callback event.
	/// 将计费后的回调结果分发到IServicerProviderCallback上
	/// </summary>
	/// <param name='code'>Code.</param>
	private void OnPayCallback(int code) {
		log(string.Format("CallbackMessage - OnPayCallback: code={0}", code));
		// Unlike login, code 1 here is a failure, and every other nonzero code is treated as a
		// cancel, so code 2 gives OnPayCancle.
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
