/*
 * Holds two types: a thin SDK wrapper that only sets its Java class name, and a provider that
 * switches between that wrapper and a FacebookGameSdk. The provider reads and writes the shared
 * MelmelinAndroidConfig and, in Init, starts the wrapper, the billing controller and the
 * FacebookGameSdk. Charge is routed by the pay channel chosen through setChannelPay. That channel
 * starts empty, so Charge does nothing until it is set.
 */
using UnityEngine;

public class MelmelinAndroidGameSdk : BaseIGameSdk{
	

	public MelmelinAndroidGameSdk():base()
	{
		SDK_JAVA_CLASS = "com.melmelin.melmelinbilling.PririviaSdk";
	}

	
	public	override void logout()
	{

	}


}

/// <summary>
/// Provider for the Melmelin channel. The login mode picks the SDK behind baseIGameSdk, and the pay
/// channel picks which path Charge takes.
/// </summary>
public class MelmelinAndroidServiceProvider: BaseIServiceProvider
{
	public MelmelinAndroidConfig config;
	private int _loginMode = 0;//0:googleplay  1:facebook
	private MelmelinAndroidGameSdk melmelinAndroidGameSdk;
	private FacebookGameSdk facebookGameSdk; 
	ChargeInfo payInfo = new ChargeInfo();
	string channelPay = string.Empty;

	public MelmelinAndroidServiceProvider():base()
	{
		platformCommonInfo = MelmelinAndroidConfig.configInit();
		config = platformCommonInfo as MelmelinAndroidConfig;
		melmelinAndroidGameSdk = new MelmelinAndroidGameSdk();
		facebookGameSdk = new FacebookGameSdk();
		// Must come after both SDK objects are created and config is cast, because mode 0 assigns
		// baseIGameSdk from them and mode 1 writes config.logoutOperating.
		setLginMode(_loginMode);
		GoogleInAppBillingController.Setup();
	}


	//googleplay==0  facebook==1
	public void setLginMode(int loginMode){
		// Values other than 0 and 1 are stored but leave baseIGameSdk unchanged; switching back to
		// 0 does not restore logoutOperating.
		_loginMode = loginMode;
		if(_loginMode == 0){
			baseIGameSdk = melmelinAndroidGameSdk;
			GameDebuger.Log("MelmelinAndroidServiceProvider pririvia ###");
		}else if(_loginMode == 1){
			baseIGameSdk = facebookGameSdk;
			GameDebuger.Log("MelmelinAndroidServiceProvider facebook ###");
			config.logoutOperating = false;
		}
	}

	public int getLginMode(){
		return _loginMode;
	}

	public void setChannelPay(int payChannelInt){
		// 0 selects config.channelPaygp and 1 selects config.channelPayljk; any other value keeps
		// the current channel.
		if(payChannelInt == 0){
			channelPay = config.channelPaygp;
		}else if(payChannelInt == 1){
			channelPay = config.channelPayljk;
		}
		return;
	}

	public virtual string GetPayWay(){
		return channelPay;
	}
	
	public override string GetComeFrom () {
		string comefrom = string.Empty;
		return comefrom;
	}

	public override void Init (IServiceProviderCallback callback){
		GameObject mainCamera = GameObject.Find("Main Camera");
		if(mainCamera != null && mainCamera.GetComponent<MelmelinAndroidCallbackMessage>() == null){
			MelmelinAndroidCallbackMessage jacm = mainCamera.AddComponent<MelmelinAndroidCallbackMessage>();
			jacm.callback = callback;
			// The billing controller receives the callback only on the call that adds the
			// component.
			GoogleInAppBillingController.Instance.callback = callback;
		}
		
		facebookGameSdk.callback = callback;
		
		// Starts the Pririvia SDK directly rather than through baseIGameSdk, so it is started in
		// either login mode.
		melmelinAndroidGameSdk.initSDK(config.debugMode,config.orientation,config.cpid,config.gameid,config.appGameName,false);

		GoogleInAppBillingController.Instance.Init();
		
		GameDebuger.Log("@初始化Facebook SDK");
		facebookGameSdk.initSDK();
		adSdkInit();  
	}

	private void adSdkInit(){

	}
	
	
	public override void Charge(ChargeInfo info){
		payInfo = info;
		
		if(channelPay == config.channelPaygp){
			GoogleInAppBillingController.Instance.pay(payInfo);
		}else if(channelPay == config.channelPayljk){
			// With the "ljk" channel, only Facebook login mode starts a payment; Pririvia mode does
			// nothing.
			if(_loginMode == 0){
			}else if(_loginMode == 1){
				melmeLinPay(payInfo);
			}
			
		}
	}

	public virtual void CheckCommodities(PayInfoVO info)
	{
		GoogleInAppBillingController.Instance.GetPurchases();
	}

	private void melmeLinPay(ChargeInfo payInfo){
		// Stores the commodity id in the shared config before paying, so config.pid keeps the last
		// commodity charged.
		config.pid = payInfo.commodityId;
		GameDebuger.Log("Config.Pid :"+config.pid);
		facebookGameSdk.pay(config.pid,ServiceProviderManager.GetServerId().ToString(),PlayerModel.Instance.GetPlayer().uid.ToString(),payInfo.orderId.ToString());
	}
	


}
