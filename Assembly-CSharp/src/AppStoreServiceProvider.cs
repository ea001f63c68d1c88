/*
 * Implements the App Store provider by passing calls to the static AppStoreGameSdk wrapper, using
 * settings from the shared AppStoreConfig. Init must run first: it attaches an
 * AppStoreCallbackMessage to the main camera, which takes native results and passes them to the
 * given callback, and then starts the SDK. Charge and CheckCommodities build the comma-joined
 * strings the SDK expects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class AppStoreServiceProvider : BaseIServiceProvider
{
	public AppStoreConfig config;
	ChargeInfo payInfo=new ChargeInfo();
	
	string channelPay=string.Empty;
	
	/// <summary>
	/// Sets the inherited platformCommonInfo to the shared config instance and keeps a typed
	/// reference to the same object in config.
	/// </summary>
	public AppStoreServiceProvider()
	{
		platformCommonInfo=AppStoreConfig.configInit();
		config=platformCommonInfo as AppStoreConfig;
	}

	public override String GetComeFrom ()
	{
		return config.comefrom;
	}
	
	public override String GetMetaData ()
	{
		return config.metaData;
	}
	
	public override void  Init (IServiceProviderCallback callback)
	{
		GameDebuger.Log("MelmelinAppstoreServiceProvider Init...");
        //为确保最先收到callback消息，把messageRecvObject挂在相机上
        //挂在content上只能在启动场景（S1）中收到，打入游戏后收不到callback
        GameObject obj = GameObject.Find("Main Camera");
        if(null != obj)
        {
            // The component is added only once. If it already exists, its callback is left
            // unchanged, so a later Init with a different callback does not rewire it.
            if(null == obj.GetComponent<AppStoreCallbackMessage>())
            {
                AppStoreCallbackMessage callbackMessageObj = obj.AddComponent<AppStoreCallbackMessage>();
                callbackMessageObj.callback = callback;
            }
        }
		// The SDK is started even when no camera was found, and in that case no component receives
		// its callbacks.
		AppStoreGameSdk.initSdk(config.debugMode, config.orientation, config.cpid, config.gameid, config.appGameName, "http://m.obrevel.com/account_ios/tsjj.html");
	}

	public override void  Login ()
	{
		AppStoreGameSdk.login();
	}
	
	public override void  Logout ()
	{
		AppStoreGameSdk.logout();
	}
	
	public override void  Charge (ChargeInfo info)
	{
		Debug.Log("AppStoreServiceProvider Charge...");
		//拼接 必需数据 uid,serverid
        string uid = ServerManager.Instance.GetUid();
        // tradeInfo has the form uid,serviceId: uid 1001 with serviceId 7 gives 1001,7.
        // SendReceiptToServer splits it back at the first comma.
        string serverId = ServerManager.Instance.GetServerInfo().serviceId.ToString();
        AppStoreGameSdk.pay(info.commodityId, uid + "," + serverId);
	}

    public override void CheckCommodities(PayInfoVO info)
    {
        List<PayItemVO> payItemList = info.GetBodys(PayInfoVO.InfoType.ALL);
        if (null == payItemList)
        {
            GameDebuger.Log("payItemList == null ( as payInfoVO.GetBodys on error )");
            return;
        }
        // Every id is followed by a comma, so ids a and b produce a,b, with a trailing comma.
        StringBuilder commodityIds = new StringBuilder();
        foreach (PayItemVO payItemVO in payItemList)
        {
            commodityIds.Append(payItemVO.commodityId);
            commodityIds.Append(',');
        }
        AppStoreGameSdk.checkCommodities(commodityIds.ToString());
    }
}
