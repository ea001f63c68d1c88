/*
 * Wandoujia channel settings in a lazily created shared instance. Static fields hold the last
 * logged-in user, filled by WdjCallbackMessage.
 */
using UnityEngine;

public class WdjConfig : PlatformCommonInfo
{
	
	public static WdjConfig wdjConfig = null;

	public static bool user_isNewUser;
	public static long user_uid;
	public static string user_token;
	 
	public string appkey_id = "YOUR_WDJ_APP_KEY_ID";
	public string secretkey = "YOUR_WDJ_SECRET_KEY";

	/// <summary>
	/// Game-currency units per unit of payment amount, used by WdjServiceProvider.Charge to build
	/// the item label.
	/// </summary>
	public int virtualMoneyAmount = 10;
	public string virtualMoneyName = I18nMessagesManager.gettext ("元宝");
	public string appGameName = GameInfo.GameName;
	public WdjConfig ()
	{
		comefrom = "wandoujia";
		loginBtnRemains = true;
		paymentScreenLock = false;
	}
	
	
	public static	WdjConfig configInit ()
	{
		
		if (wdjConfig == null) {
			wdjConfig = new WdjConfig ();
		}
		return wdjConfig;
	}
}
