/*
 * Connects the service-provider layer to JB2324GameSdk through the shared JB2324Config. Init
 * attaches JB2324CallbackMessage and starts the SDK with gameId and cpId, and Charge sends a
 * payment.
 */
using UnityEngine;

/// <summary>
/// JB2324服务提供人
/// </summary>
public class JB2324ServiceProvider : BaseIServiceProvider 
{
    public JB2324Config jB2324Config = JB2324Config.configInit();	
	
	public JB2324ServiceProvider()
	{
		platformCommonInfo = JB2324Config.configInit();
		baseIGameSdk = new JB2324GameSdk();
	}
	
	/// <summary>
	/// Init the specified callback.
	/// 初始化JB2324 sdk,主要包括设置CallbackMessage组件,设置回调函数,调用初始化核心函数
	/// </summary>
	/// <param name='callback'>Callback.</param>
    public override void Init(IServiceProviderCallback callback)
    {
        GameObject obj = GameObject.Find("Main Camera");   // 获取MainCamera, 作为CallbackMessage组件
        // The callback is set only on a newly added component, and initSDK runs regardless.
        if (obj != null && obj.GetComponent<JB2324CallbackMessage>() == null)
        {
            JB2324CallbackMessage cbMessage = obj.AddComponent<JB2324CallbackMessage>();    // 设置CallbackMessage组件
            cbMessage.callback = callback;  // 设置回调函数
        }

        //参数依次是gameId(游戏ID)和cpId(计费点)
        baseIGameSdk.initSDK(jB2324Config.gameId, jB2324Config.cpId);			// 调用初始化
	}

    public override void Charge(ChargeInfo info)
    {
        // Amount is truncated to int, so 6.9 becomes 6. The order string is serverId_orderId with
        // no uid, unlike the other providers.
        baseIGameSdk.pay((int)info.amount, ServiceProviderManager.GetServerId() + "_"+info.orderId);
    }
}
