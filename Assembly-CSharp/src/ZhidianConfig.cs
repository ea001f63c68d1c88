/*
 * Zhidian channel settings in a lazily created shared instance. Its app, area and merchant IDs
 * feed the SDK init in ZhidianServiceProvider. The constructor turns on the account-management and
 * logout-operating flags.
 */
using UnityEngine;

public class ZhidianConfig : PlatformCommonInfo
{
	
	public static ZhidianConfig zhidianConfig = null;
	
	//base setting
	public string appId = "YOUR_ZHIDIAN_APP_ID";
	public string channelId = "YOUR_ZHIDIAN_CHANNEL_ID";
	public string areaId = "001";
	public string merchantId = "YOUR_ZHIDIAN_MERCHANT_ID";
	public string cpAreaId = "1";

	public ZhidianConfig ()
	{
		comefrom = "zhidian3g";
		metaData = "CHANNELID";
		loginBtnRemains = true;
		accountManagement = true;
		logoutOperating = true;
	}
	
	public	static ZhidianConfig configInit ()
	{
		if (zhidianConfig == null) {
			zhidianConfig = new ZhidianConfig ();
		}
		return zhidianConfig;
	}

}
