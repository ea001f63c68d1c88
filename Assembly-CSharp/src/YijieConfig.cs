/*
 * Yijie channel settings in one lazily created instance. It holds the role-event strings used by
 * SetData, the exchange rate and unit name, and the channel ID recorded at login.
 */
using UnityEngine;

public class YijieConfig : PlatformCommonInfo
{
	private static YijieConfig _instance;	
	/// <summary>
	/// Controls whether YijieServiceProviderCallback writes its log lines.
	/// </summary>
	public bool showLog = true;

	//角色数据类型
	public string DataType_create = "createrole";//创建角色
	public string DataType_lvUp = "levelup";//角色升级
	public string DataType_enter = "enterServer";//选择服务器
	public string DataType_gameStart = "gamestart";//游戏开启

	//换算比当人民币1元兑换多少游戏币
	public int ExchangeRate = 500;
	
	//用于区分渠道
	public string ChannelId = string.Empty;
	//游戏币单位
	public string UnitName = I18nMessagesManager.gettext ("元宝");
	
	
	public YijieConfig()
	{
		comefrom = "tsyj";
		loginBtnRemains = true;
	}
	
	public static YijieConfig Instance {
		get	{
			if (_instance == null) {
				_instance = new YijieConfig();
			}
			return _instance;
		}
	}
}
