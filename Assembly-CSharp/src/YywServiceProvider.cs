/*
 * Yayawan provider. Init attaches a YywCallbackMessage to the Main Camera object only if none is
 * there, then starts the SDK with no arguments.
 */
using UnityEngine;

public class YywServiceProvider : BaseIServiceProvider
{
	public YywConfig yywConfig = YywConfig.configInit ();
	public YywServiceProvider ()
	{
		platformCommonInfo = YywConfig.configInit ();
		baseIGameSdk = new YywGameSdk ();
	}
	
	public override void Init (IServiceProviderCallback callback)
	{
		GameObject obj = GameObject.Find ("Main Camera");
		if (obj != null) {
			YywCallbackMessage comp;
			if (obj.GetComponent<YywCallbackMessage> () == null) {
				comp = obj.AddComponent<YywCallbackMessage> ();
				comp.callback = callback;
			}
		}
		
		baseIGameSdk.initSDK ();
	}
	
	public override void Charge (ChargeInfo info)
	{
		// The amount is truncated to an int, e.g. 6.9 becomes 6, and the server ID is sent as
		// text.
		baseIGameSdk.pay (info.orderId, (int)info.amount, ServiceProviderManager.GetServerId ().ToString ());	
	}
}
