/*
 * Wandoujia provider. Init attaches a WdjCallbackMessage to the Main Camera object only if none is
 * there, then starts the SDK with the app key ID and secret key.
 */
using UnityEngine;

public class WdjServiceProvider : BaseIServiceProvider
{
	public WdjConfig wdjConfig = WdjConfig.configInit ();
	public WdjServiceProvider ()
	{
		platformCommonInfo = WdjConfig.configInit ();
		baseIGameSdk = new WdjGameSdk ();
	}
	
	public override void Init (IServiceProviderCallback callback)
	{
		GameObject obj = GameObject.Find ("Main Camera");
		if (obj != null) {
			WdjCallbackMessage comp;
			// An existing component keeps its earlier callback; the callback is assigned only when
			// the component is newly added.
			if (obj.GetComponent<WdjCallbackMessage> () == null) {
				comp = obj.AddComponent<WdjCallbackMessage> ();
				comp.callback = callback;
			}
		}
		
		baseIGameSdk.initSDK (wdjConfig.appkey_id, wdjConfig.secretkey);
	}
	
	public override void Charge (ChargeInfo info)
	{
		
		
		// Arguments are game name, item label, whole amount and order ID. For example, amount 6 at
		// rate 10 gives the label "60" plus the currency name, and 6.9 would be sent as 6.
		baseIGameSdk.pay (wdjConfig.appGameName, (info.amount * wdjConfig.virtualMoneyAmount) + wdjConfig.virtualMoneyName, (long)info.amount, info.orderId);	
	}
}
