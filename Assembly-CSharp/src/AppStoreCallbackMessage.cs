using UnityEngine;
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using MiniJSON;

/// <summary>
/// Messages from the appstore sdk. Must attach this script in the scene where the AppStore Sdk was inited (e.g. Main Camera)
/// </summary>
public class AppStoreCallbackMessage : MonoBehaviour
{
	public IServiceProviderCallback callback;
	public AppStoreConfig appStoreConfig=AppStoreConfig.configInit();
	
	/// <summary>
	/// Login callback
	/// </summary>
	/// <param name="jsonString">
	/// JO string.
	/// {"sid":"xxx","gameUserId":"xxx"}
	/// </param>
	private void OnAppStoreSdkLoginCallback(string jsonString)
	{
		GameDebuger.Log("CallbackMessage - OnAppStoreSdkCallback message received");
		
		Dictionary<string, object> json = Json.Deserialize(jsonString) as Dictionary<string, object>;
		
		string sid = json["sid"] as string;
		string uid = json["gameUserId"] as string;
		
		GameDebuger.Log(string.Format("CallbackMessage - OnLoginResult: uid={0}", uid));
		// Sends to "setMessage" on components of this same GameObject.
		base.SendMessage("setMessage", string.Format("CallbackMessage - OnLoginResult: uid={0}, sid={1}", uid, sid));

		callback.OnLoginSuccess(sid, uid);
		iOSUtility.CloseLoginView();
	}
	
	/// <summary>
	/// Sdk init success callback
	/// </summary>
	private void OnAppStoreSdkInitCallback()
	{
		Debug.Log("OnAppStoreSdkInitCallback");
		callback.OnInitSuccess();
	}
	
	/// <summary>
	/// New login/pay dialog will hide game scene, use this callback to resume your game after dialog closed.
	/// </summary>
	private void OnAppStoreSdkReturnGameCallback()
	{
		GameDebuger.Log("OnAppStoreSdkReturnGameCallback");
		callback.OnLoginCancle();
		iOSUtility.CloseLoginView();
	}

    /// <summary>
    /// Entry for a finished native payment. The receipt still has to be checked by the server
    /// before the game sees success.
    /// </summary>
    public void OnKoreaIOSSdkPayFinish(string jsonString)
    {
        Dictionary<string, object> transactionJson = Json.Deserialize(jsonString) as Dictionary<string, object>;
        StartCoroutine(SendReceiptToServer(transactionJson));
    }

	/// <summary>
	/// Pay error callback
	/// </summary>
	/// <param name='errorMsg'>
	/// Error message.
	/// </param>
	public void OnAppStoreSdkPayFailed(string errorMsg)
	{
		GameDebuger.Log("Pay error: " + errorMsg);
		TipManager.AddRedTip("Pay error: " + errorMsg);
		callback.OnPayError();
	}
	
	/// <summary>
	/// Send pay receipt data to your game server in WWW post.
	/// </summary>
	/// <returns>
	/// The receipt to server.
	/// </returns>
	/// <param name='transactionJson'>
	/// Transaction json.
	/// 
	/// the values of rawReceipt, productIdentifier and base64EncodedReceipt are inseparable from each other
	/// </param>
	private IEnumerator SendReceiptToServer(Dictionary<string, object> transactionJson)
	{
        // tradeInfo is the string Charge built as "uid,serverId".
        string tradeInfo = transactionJson["tradeInfo"] as string;
        // The split is at the first comma. For "1001,25", uid is "1001" and serviceId is "25".
        string uid = tradeInfo.Substring(0, tradeInfo.IndexOf(','));
        string serviceId = tradeInfo.Substring(tradeInfo.IndexOf(',') + 1);
        string receipt = transactionJson["base64EncodedReceipt"] as string;
        string productIdentifier = transactionJson["productIdentifier"] as string;
        string transactionIdentifier = transactionJson["transactionIdentifier"] as string;

        WWWForm form = new WWWForm();
        form.AddField("receipt", receipt);
        form.AddField("uid", uid);
        form.AddField("serviceId", serviceId);

        string payUrl = ServerManager.Instance.GetServerInfo().payUrl;
        Debug.Log("url = " + payUrl);

		using(WWW www = new WWW(payUrl, form))
		{
			yield return www;
            Debug.Log("purchased product id = " + productIdentifier);
            // Any transport error or missing body is reported as a pay failure, and the
            // transaction stays open.
            if(string.IsNullOrEmpty(www.error))
            {
                byte[] byteArr = www.bytes;
                if(byteArr != null)
                {
                    string rstString = Encoding.UTF8.GetString(www.bytes);
                    Dictionary<string, object> jsonData = Json.Deserialize(rstString) as Dictionary<string, object>;
                    if(jsonData != null)
                    {
                        // MiniJSON returns integers as long, so a direct int cast from object
                        // would throw.
                        int status = (int)(long)jsonData["status"];
                        switch(status)
                        {
                            // The transaction is finished only after the server accepts the
                            // receipt with status 0. Any other status leaves it pending.
                            case 0:
                                iOSUtility._FinishPendingTransaction(transactionIdentifier);
                                callback.OnPaySuccess();
                                break;
                            default:
                                OnAppStoreSdkPayFailed("statusCode = " + status);
                                break;
                        }
                    }
                }
                else
                {
                    OnAppStoreSdkPayFailed("www.bytes = null");
                }
            }
            else
            {
                OnAppStoreSdkPayFailed("www.error = " + www.error);
            }
		}
	}

}
