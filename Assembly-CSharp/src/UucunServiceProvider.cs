/*
 * Uucun channel provider. Init attaches a UucunCallbackMessage to the Main Camera object only if
 * none is there, then starts the SDK with the app key and channel ID. Charge builds the Uucun
 * payment argument list from the order and configuration.
 */
using UnityEngine;

public class UucunServiceProvider : BaseIServiceProvider
{
	public UucunConfig uucunConfig = UucunConfig.configInit ();
	public UucunServiceProvider ()
	{
		platformCommonInfo = UucunConfig.configInit ();
		baseIGameSdk = new UucunGameSdk ();
	}
	
	public override void Init (IServiceProviderCallback callback)
	{
		GameObject obj = GameObject.Find ("Main Camera");
		if (obj != null && obj.GetComponent<UucunCallbackMessage> () == null) {
			UucunCallbackMessage comp = obj.AddComponent<UucunCallbackMessage>();
			comp.callback = callback;
		}

		baseIGameSdk.initSDK (uucunConfig.appKey, uucunConfig.channelId);
	}
	
	public override void Charge (ChargeInfo info)
	{
		// The amount is sent in hundredths as a string, so 6.5 becomes "650". The item label is
		// amount times virtualMoneyAmount plus the currency name, the whole amount is truncated
		// with (int), and the user ID is passed twice.
		baseIGameSdk.pay (info.orderId, uucunConfig.appKey, uucunConfig.encryptKey, info.amount * 100 + "", uucunConfig.merUrl, uucunConfig.bgRetUrl, uucunConfig.virtualMoneyAmount, uucunConfig.virtualMoneyName, info.amount * uucunConfig.virtualMoneyAmount + uucunConfig.virtualMoneyName, (int)info.amount, info.amount.ToString (), ServerManager.Instance.GetUid (), ServerManager.Instance.GetUid (), ServiceProviderManager.GetServerId ().ToString ());	
	}
}
