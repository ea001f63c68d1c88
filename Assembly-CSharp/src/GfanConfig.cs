/*
 * Holds the Gfan platform settings as one shared instance: configInit creates it on the first call
 * and returns that same object afterwards. GfanServiceProvider and GfanCallbackMessage both read
 * this one config.
 */
using UnityEngine;

/// <summary>
/// Gfan平台信息类
/// 存储Gfan平台相关信息
/// </summary>
public class GfanConfig:PlatformCommonInfo {
	public static GfanConfig gfanConfig;
	public string appGameName = GameInfo.GameName;								// 游戏的名字
	/// <summary>
	/// GfanServiceProvider.Charge multiplies each unit of amount by this value.
	/// </summary>
	public int virtualMoneyAmount = 10;											// 虚拟货币和真实货币的兑换金额
	public string virtualMoneyName = I18nMessagesManager.gettext("元宝");		// 虚拟货币的名字

	public GfanConfig() {
		comefrom = "gfan";
		logoutOperating = true;
	}

	/// <summary>
	/// 游戏成功启动以后, 初始化gfanConfig
	/// </summary>
	public static GfanConfig configInit() {
		if (gfanConfig == null) {
			gfanConfig = new GfanConfig();
		}
		return gfanConfig;
	}
}
