/*
 * Receives Yijie SDK results as JSON on a MonoBehaviour, reading callbackType, code and msg from
 * every message. Code 0 is mapped to success on the IServiceProviderCallback set by
 * YijieServiceProvider.Init, and each call is skipped when no callback is set. A successful login
 * records the channel ID in YijieConfig for later SetData checks. Exit results go to
 * ExitGameScript instead of the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class YijieServiceProviderCallback : MonoBehaviour
{
    public IServiceProviderCallback callback;
    
    /// <summary>
    /// Set in Start, so Instance is null until Unity has run Start on an attached component.
    /// </summary>
    private static YijieServiceProviderCallback _instance;
    public static YijieServiceProviderCallback Instance {
        get { 
            
            return _instance;
        }
    }
    
    void Start ()
    {
        _instance = this;
    }
    
    public void OnRecieveData (string jsonStr)
    {
        log ("CallbackMessage - OnRalroroAndroidSdkCallback message: jsonstr=" + jsonStr);
        var jsonObj = Json.Deserialize (jsonStr) as Dictionary<string, object> ;
        string callbackType = jsonObj ["callbackType"] as string;
        // The code field must be present on every message type; it is unboxed as long first
        // because MiniJSON yields integers as long.
        int code = (int)(long)jsonObj ["code"];
        string msg = jsonObj ["msg"] as string;
        log (string.Format ("callbackType={0}, code={1}, msg={2}", callbackType, code, msg));
        
        switch (callbackType) {
        case "onInitComplete":
            onInitFinish (code, msg);
            break;
        
        case "OnFinishLogin":
            string channel = (string)jsonObj ["channel"];
            string uid = (string)jsonObj ["uid"];
            string sid = (string)jsonObj ["sid"];
            onLoginFinish (code, msg, channel, uid, sid);
            break;
        
        case "OnFinishLogout":
            onLogoutFinish (code);
            break;
        
        case "OnFinishPay":
            onPayFinish (code, msg);
            break;
        
        case "OnFinishExit":
            onExitFinish (code);
            break;
        
        default:
            break;
        }

    }
    
    private void onInitFinish (int code, string msg)
    {
        if (code == 0)
        {
            if( callback != null ){
                callback.OnInitSuccess ();
            }
        }
    }
    
    private void onLoginFinish (int code, string msg, string channelId, string uid, string sid)
    {
        // Any non-zero login code is reported as a cancel, never as an error.
        if (code == 0) {
			YijieConfig.Instance.ChannelId = channelId;
            if (callback != null) {
                callback.OnLoginSuccess (sid, uid);
            }
        } else {
            if (callback != null) {
                callback.OnLoginCancle ();
            }
        }
    }
    
    private void onLogoutFinish (int code)
    {
        if (code == 0) {
            if( callback != null ){
                callback.OnLogout ();
            }
        }
    }
    
    private void onPayFinish (int code, string msg)
    {
        if (code == 0) {
            if ( callback != null ) {
                callback.OnPaySuccess ();
            }
        } else {
            if ( callback != null ) {
                callback.OnPayError ();
            }
        }
    }
    
    private void onExitFinish (int code)
    {
        // Code 0 exits the game directly and code 1 opens a confirmation window; other codes do
        // nothing.
        if (code == 0) {
            ExitGameScript.Instance.HanderExitGame ();
        } else if (code == 1) {
            ExitGameScript.Instance.OpenConfirmWindow ();
        }
    }
    
    void log (string msg)
    {
        // Nothing is logged when YijieConfig.showLog is false.
        if (YijieConfig.Instance.showLog) {
            Debug.Log (msg);
        }
    }
}
