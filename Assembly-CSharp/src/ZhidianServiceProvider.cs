/*
 * Zhidian provider. Init attaches a ZhidianCallbackMessage to the Main Camera object only if none
 * is there, then starts the SDK with the origin and configured IDs. Charge sends the amount with a
 * combined order string.
 */
using UnityEngine;

public class ZhidianServiceProvider : BaseIServiceProvider
{
	public ZhidianConfig zhidianConfig = ZhidianConfig.configInit ();
	public ZhidianServiceProvider ()
	{
		platformCommonInfo = ZhidianConfig.configInit ();
		baseIGameSdk = new ZhidianGameSdk ();
	}
	
	public override void Init (IServiceProviderCallback callback)
	{
		GameObject obj = GameObject.Find ("Main Camera");
		if (obj != null) {
			if (obj.GetComponent<ZhidianCallbackMessage> () == null) {
				ZhidianCallbackMessage comp = obj.AddComponent<ZhidianCallbackMessage> ();
				comp.callback = callback;
			}
		}
		
		baseIGameSdk.initSDK (
				ServiceProviderManager.GetOrigin (),
				zhidianConfig.appId,
				zhidianConfig.areaId,
				zhidianConfig.merchantId,
				zhidianConfig.cpAreaId
				);
        
	}
	
	public override void Charge (ChargeInfo info)
	{
		// The order string joins server ID and order ID with an underscore, so server 3 and order
		// A1 give "3_A1". The amount goes as a double.
		baseIGameSdk.pay ((double)info.amount, ServiceProviderManager.GetServerId ().ToString () + "_" + info.orderId);
	}
}
