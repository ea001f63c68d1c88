/*
 * Wires the Mumayi channel to the shared config and SDK wrapper. Init starts the SDK with the app
 * key, game name and debug flag, and Charge builds the pay text from the order.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;


public class MumayiServiceProvider: BaseIServiceProvider
{

	public MumayiConfig mumayiConfig = MumayiConfig.configInit();

	public MumayiServiceProvider():base(){
		platformCommonInfo = MumayiConfig.configInit();
		baseIGameSdk = new MumayiGameSdk();
		
	}
	
	public override void Init (IServiceProviderCallback callback){
		GameObject mainCamera = GameObject.Find("Main Camera");
		if(mainCamera != null && mainCamera.GetComponent<MumayiCallbackMessage>() == null){
			MumayiCallbackMessage mmcm = mainCamera.AddComponent<MumayiCallbackMessage>();
			mmcm.callback = callback;
		}
		baseIGameSdk.initSDK(
							mumayiConfig.appKey
							,mumayiConfig.appGameName
							,mumayiConfig.debugMode
										);  
	}
	
	public override void Charge(ChargeInfo info){
		XYPlayerDto player = PlayerModel.Instance.GetPlayer();
		// Arguments are server name, nickname, money text, amount and an order string; with amount
		// 6, server id 3 and order A1 they include 60 followed by the money name, and 3_A1.
		baseIGameSdk.pay(ServiceProviderManager.GetServerName(),player.nickname,(info.amount * mumayiConfig.virtualMoneyAmount) + mumayiConfig.virtualMoneyName,info.amount.ToString(),ServiceProviderManager.GetServerId()+"_"+info.orderId);
	}

	public void clearAccount(){
	}
}
