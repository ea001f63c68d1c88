/*
 * Holds the Uucun channel's keys, URLs and currency settings in one instance, which configInit
 * creates on its first call and returns again while the public static field stays set.
 */
using UnityEngine;

/// <summary>
/// Settings of the Uucun channel. One shared instance is created lazily by configInit.
/// </summary>
public class UucunConfig : PlatformCommonInfo
{
	public static UucunConfig uucunConfig = null;

	public string appKey = "YOUR_UUCUN_APP_KEY";
	public string channelId = "YOUR_UUCUN_CHANNEL_ID";
	public string encryptKey = "YOUR_UUCUN_ENCRYPT_KEY";
	public string merUrl = "YOUR_UUCUN_MER_URL";
	public string bgRetUrl = "YOUR_UUCUN_BG_RET_URL";

	public int virtualMoneyAmount = 10;
	/// <summary>
	/// Translated once, when the instance is built, so it keeps that moment's language.
	/// </summary>
	public string virtualMoneyName = I18nMessagesManager.gettext("元宝");

	public UucunConfig()
	{
		comefrom = "uucun";
		loginBtnRemains = true;
		paymentScreenLock = false;
	}

	public static UucunConfig configInit()
	{
		if (uucunConfig == null) {
			uucunConfig = new UucunConfig();
		}
		return uucunConfig;
	}
}
