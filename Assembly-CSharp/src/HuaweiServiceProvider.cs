/*
 * Binds the service-provider layer to HuaweiGameSdk through the shared HuaweiConfig. Init attaches
 * HuaweiCallbackMessage to the Main Camera and starts the SDK, and Charge forwards a payment
 * request built from ChargeInfo.
 */
using UnityEngine;

/// <summary>
/// 华为平台服务提供人
/// </summary>
public class HuaweiServiceProvider : BaseIServiceProvider {
    public HuaweiConfig huaweiConfig = HuaweiConfig.configInit();	
	
	public HuaweiServiceProvider()
	{
		platformCommonInfo = HuaweiConfig.configInit();
		baseIGameSdk = new HuaweiGameSdk();
	}
	
	/// <summary>
	/// Init the specified callback.
	/// 初始化华为sdk,主要包括设置CallbackMessage组件,设置回调函数,调用初始化核心函数
	/// </summary>
	/// <param name='callback'>Callback.</param>
    public override void Init(IServiceProviderCallback callback)
    {
        GameObject obj = GameObject.Find("Main Camera");   // 获取MainCamera, 作为CallbackMessage组件
        // callback is wired only when the component is newly added, and initSDK runs even if no
        // Main Camera exists.
        if (obj != null && obj.GetComponent<HuaweiCallbackMessage>() == null)
        {
            HuaweiCallbackMessage cbMessage = obj.AddComponent<HuaweiCallbackMessage>();    // 设置CallbackMessage组件
            cbMessage.callback = callback;  // 设置回调函数
        }
		
        // initSDK takes its params array positionally, so the order debugModel, appId, payId,
        // buo_secret must be kept.
        baseIGameSdk.initSDK(huaweiConfig.debugModel, huaweiConfig.appId, huaweiConfig.payId, huaweiConfig.buo_secret);			// 调用初始化
	}

    public override void Charge(ChargeInfo info)
    {
        // Example: amount 6 gives goodsDetails "60" plus the currency name, and the F2 format
        // gives a price string of "6.00". The bare orderId is followed by serverId_orderId_uid as
        // the last argument.
        var price1 = info.amount * 10f;
        string goodsDetails = price1 + huaweiConfig.virtualMoneyName;

        string roleName = "" ;//ロールの名前を取得する
        roleName = ServiceProviderManager.GetRoleName();
        baseIGameSdk.pay(huaweiConfig.payId, 						// 支付ID
                        huaweiConfig.privateKey,			// プライベートキー
                        huaweiConfig.orientation, 			// 方向
                        info.amount.ToString("F2"), 
                        goodsDetails, 
                        roleName, 
                        info.orderId, ServiceProviderManager.GetServerId() + "_" + info.orderId + "_" + ServerManager.Instance.GetUid()
                        );
    }
}
