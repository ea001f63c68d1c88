/*
 * Builds the Mi channel from the shared MiConfig and a MiGameSdk. Init adds a callback component
 * to Main Camera once and then starts the SDK, and Charge sends the order together with player
 * details.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;


public class MiServiceProvider: BaseIServiceProvider
{
	
	public MiConfig miConfig =  MiConfig.configInit();

	public MiServiceProvider():base(){
		platformCommonInfo = MiConfig.configInit();

		baseIGameSdk = new MiGameSdk();
	}
	
	public override void Init (IServiceProviderCallback callback){
		GameObject mainCamera = GameObject.Find("Main Camera");
		if(mainCamera != null && mainCamera.GetComponent<MiCallbackMessage>() == null){
			MiCallbackMessage mcm = mainCamera.AddComponent<MiCallbackMessage>();
			mcm.callback = callback;
		}
		baseIGameSdk.initSDK(
							miConfig.appId,
							miConfig.appKey 
							,miConfig.MiGameType
							,miConfig.PayMode
							,miConfig.orientation										
										);  
	}
	
	public override void Charge(ChargeInfo info){    
		// Reads the current player for gold, VIP id, points, guild name, nickname, uid and service
		// id; these are sent after the order id, the amount cast to int and the server id.
		XYPlayerDto player = PlayerModel.Instance.GetPlayer();
		baseIGameSdk.pay(
			info.orderId, (int)info.amount,ServiceProviderManager.GetServerId(),
			player.wealth.gold.ToString(),  player.vip.vipId.ToString(),  player.wealth.point.ToString(),  
			player.guildName,  player.nickname,  player.uid.ToString(),  player.serviceId.ToString());
	}
}
