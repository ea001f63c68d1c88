using UnityEngine;

/// <summary>
/// 华为平台信息类
/// 存储华为平台相关信息
/// </summary>
public class HuaweiConfig:PlatformCommonInfo {
	public static HuaweiConfig huaweiConfig;
	
	/// <summary>
	/// This is passed as the first argument to initSDK.
	/// </summary>
	public bool debugModel = false;					// 是否为debug模式
	
	public string payId = "YOUR_HUAWEI_PAY_ID";									// 应用在开发者联盟认证的支付ID
	public string appId = "YOUR_HUAWEI_APP_ID";											// 应用在开发者联盟认证的应用ID
	public string buo_secret = "YOUR_HUAWEI_BUO_SECRET";          	// 应用在开发者联盟认证(自定义密钥)的私钥
	public string privateKey = "YOUR_HUAWEI_PRIVATE_KEY";    			// 应用在开发者联盟认证(自定义密钥)的私钥
	public string publicKey = "YOUR_HUAWEI_PUBLIC_KEY";   // 应用在开发者联盟认证(自定义密钥)的公钥
	/// <summary>
	/// This is passed straight into pay as the orientation argument.
	/// </summary>
	public int orientation = 2;														// 应用运行的纵横模式设置
	public string virtualMoneyName = I18nMessagesManager.gettext("元宝");			// 虚拟货币的名字
	
	public HuaweiConfig() {
		comefrom = "huawei";
		// These flags only set values on PlatformCommonInfo. Their effect depends on code that
		// reads them elsewhere.
		loginBtnRemains = true;          // when logout add login button
		suspendedWizard = true;	          // 是否显示浮标
		wizardApplication = true;		  // 是否显示浮标
		logoutOnServerReturnList = true;
		paymentScreenLock = false;        // unity杀死锁屏
	}
	
	/// <summary>
	/// 游戏成功启动以后, 初始化huaweiConfig
	/// </summary>
	public static HuaweiConfig configInit() {
		// This is a lazy singleton shared by the provider and the callback component.
		if (huaweiConfig == null) {
			huaweiConfig = new HuaweiConfig();
		}
		return huaweiConfig;
	}
}
