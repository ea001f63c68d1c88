/*
 * Wires this channel to the shared NDConfig and an NDGameSdk. Init attaches the callback component
 * once and starts the SDK, and Charge sends the order id, the amount cast to int and the server
 * id.
 */
using UnityEngine;

public class NDServiceProvider : BaseIServiceProvider
{
	
	public NDConfig nDConfig = NDConfig.configInit();
	
	public NDServiceProvider():base(){

		platformCommonInfo = NDConfig.configInit();

		baseIGameSdk = new NDGameSdk();
		
	}
	
	public override void Init (IServiceProviderCallback callback){
		GameObject mainCamera = GameObject.Find("Main Camera");
		if(mainCamera != null && mainCamera.GetComponent<NDCallbackMessage>() == null){
			NDCallbackMessage ndcm = mainCamera.AddComponent<NDCallbackMessage>();
			ndcm.callback = callback;
		}
		baseIGameSdk.initSDK(
							nDConfig.debugMode,
							nDConfig.orientation,
							nDConfig.appId,
							nDConfig.appKey
										);  
	}
	
	public override void Charge(ChargeInfo info){
		baseIGameSdk.pay(
						info.orderId,(int)info.amount,ServiceProviderManager.GetServerId().ToString()
						);
	}
	/// <summary>
	/// Relies on baseIGameSdk still being the NDGameSdk set in the constructor; otherwise the
	/// as-cast yields null.
	/// </summary>
	public void ndExit()
	{
		(baseIGameSdk as NDGameSdk).ndExit();
	}
}
