/*
 * Wires this channel to the shared config and its SDK wrapper. Init starts the SDK with config
 * values, and Charge passes the commodity id, server id and uid to pay.
 */
using UnityEngine;

public class MM10086ServiceProvider : BaseIServiceProvider
{
	
	public MM10086Config mM10086Config = MM10086Config.configInit();
	
	public MM10086ServiceProvider():base(){
		platformCommonInfo = MM10086Config.configInit();
		
		baseIGameSdk = new MM10086GameSdk();
		
	}
	
	public override void Init (IServiceProviderCallback callback){
		GameObject mainCamera = GameObject.Find("Main Camera");
		// The callback is attached only once, so a later Init keeps the first callback.
		if(mainCamera != null && mainCamera.GetComponent<MM10086CallbackMessage>() == null){
			MM10086CallbackMessage bscm = mainCamera.AddComponent<MM10086CallbackMessage>();
			bscm.callback = callback;
		}
		baseIGameSdk.initSDK(mM10086Config.debugMode,
							mM10086Config.cpid,
							mM10086Config.gameid,
							mM10086Config.gamename,
							mM10086Config.mmAppId,
							mM10086Config.mmAppKey
							);  
	}
	
	public override void Charge(ChargeInfo info){
		baseIGameSdk.pay(
			info.commodityId,ServiceProviderManager.GetServerId(),ServerManager.Instance.GetUid()
							);
	}
}
