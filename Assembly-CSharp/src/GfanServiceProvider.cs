/*
 * Connects the game's service-provider layer to the Gfan SDK. Init attaches the callback component
 * and starts the SDK, and Charge turns a ChargeInfo into a pay request.
 */
using UnityEngine;

/// <summary>
/// Gfan平台服务提供人
/// </summary>
public class GfanServiceProvider : BaseIServiceProvider {
    public GfanConfig gfanConfig = GfanConfig.configInit();	
	
	public GfanServiceProvider()
	{
		platformCommonInfo = GfanConfig.configInit();
		baseIGameSdk = new GfanGameSdk();
	}
	
	/// <summary>
	/// Init the specified callback.
	/// 初始化Gfan平台sdk,主要包括设置CallbackMessage组件,设置回调函数,调用初始化核心函数
	/// </summary>
	/// <param name='callback'>Callback.</param>
    public override void Init(IServiceProviderCallback callback)
    {
        GameObject obj = GameObject.Find("Main Camera");   // 获取MainCamera, 作为CallbackMessage组件
        // The component is added only once. If it already exists, or no Main Camera is found,
        // callback is not reassigned, yet initSDK still runs.
        if (obj != null && obj.GetComponent<GfanCallbackMessage>() == null)
        {
            GfanCallbackMessage cbMessage = obj.AddComponent<GfanCallbackMessage>();    // 设置CallbackMessage组件
            cbMessage.callback = callback;  // 设置回调函数
        }
		
        baseIGameSdk.initSDK();			// 调用初始化
	}

    public override void Charge(ChargeInfo info)
    {
        // Example with amount 6 and virtualMoneyAmount 10: the description is "60" plus the
        // currency name, the price is 60, and the order string is serverId_orderId_uid. The int
        // cast binds to amount before the multiplication, so 6.5 gives a price of 60.
        baseIGameSdk.pay(gfanConfig.appGameName, 
                        (info.amount * gfanConfig.virtualMoneyAmount) + gfanConfig.virtualMoneyName, 
                        (int)info.amount * gfanConfig.virtualMoneyAmount, 
                        ServiceProviderManager.GetServerId() + "_"+info.orderId + "_" + ServerManager.Instance.GetUid());
    }
}
