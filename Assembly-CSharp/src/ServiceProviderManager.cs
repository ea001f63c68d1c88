using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The game's single door to the platform: the channel SDK (sign-in and payment) and the platform
/// web server (version record, notices, pay and activity settings, the account's players on each
/// server). The setting channel (GameSetting) names the channel's adapter, its class name without
/// "ServiceProvider" (Uucun: UucunServiceProvider). A build without a channel SDK, as the desktop
/// build, has no service provider: sign-in is the game's own account and no payment goes through.
/// </summary>
public class ServiceProviderManager
{
	public delegate void ServerPlayerMessageCallBack(ServerPlayerMessageList list);

	private static IServiceProvider _provider;
	private static ServerPlayerMessageCallBack _serverPlayerMessageCallBack;

	public static void Setup()
	{
		_provider = null;
		if (GameSetting.Data.channel != string.Empty)
		{
			_provider = Activator.CreateInstance(Type.GetType(GameSetting.Data.channel + "ServiceProvider")) as IServiceProvider;
		}
	}

	public static bool HasSP()
	{
		return _provider != null;
	}

	public static void Init(IServiceProviderCallback callback)
	{
		if (_provider != null)
		{
			_provider.Init(callback);
		}
	}

	/// <summary>
	/// itemID -1 opens the channel's own sign-in; 0, 1, 2 pick an account kind on channels that
	/// offer several.
	/// </summary>
	public static void Login(int itemID)
	{
		if (_provider == null)
		{
			return;
		}
		if (itemID == -1)
		{
			_provider.Login();
		}
		else
		{
			_provider.Login_new(itemID);
		}
	}

	public static void Logout()
	{
		if (_provider != null)
		{
			_provider.Logout();
		}
	}

	public static void AccountManager()
	{
		if (_provider != null)
		{
			_provider.AccountManager();
		}
	}

	public static void ShowWidget()
	{
		if (_provider != null)
		{
			_provider.ShowWidget();
		}
	}

	public static void SetData(BaseIServiceProvider.DataType type, XYPlayerDto playerInfo)
	{
		if (_provider != null)
		{
			_provider.SetData(type, playerInfo);
		}
	}

	public static void CheckCommodities(PayInfoVO info)
	{
		if (_provider != null)
		{
			_provider.CheckCommodities(info);
		}
	}

	public static bool IsLoginBtnRemains()
	{
		return _provider != null && _provider.IsLoginBtnRemains();
	}

	public static bool IsAccountManagement()
	{
		return _provider != null && _provider.IsAccountManagement();
	}

	public static bool IsSuspendedWizard()
	{
		return _provider != null && _provider.IsSuspendedWizard();
	}

	public static bool IsLogoutOnServerReturnList()
	{
		return _provider != null && _provider.IsLogoutOnServerReturnList();
	}

	public static bool IsGameUpgrade()
	{
		return _provider != null && _provider.IsGameUpgrade();
	}

	/// <summary>
	/// The channel name the game reports itself under.
	/// </summary>
	public static string GetOrigin()
	{
		return _provider == null ? string.Empty : _provider.GetComeFrom();
	}

	public static int GetServerId()
	{
		ServerInfo info = ServerManager.Instance.GetServerInfo();
		return info == null ? 0 : info.serviceId;
	}

	public static string GetServerName()
	{
		ServerInfo info = ServerManager.Instance.GetServerInfo();
		return info == null ? string.Empty : info.name;
	}

	public static string GetRoleName()
	{
		return PlayerModel.Instance.GetPlayer().nickname;
	}

	/// <summary>
	/// Buys gold for rmb yuan through the channel.
	/// </summary>
	public static void Charge(float rmb, string commodityId)
	{
		Pay(rmb, commodityId, I18nMessagesManager.gettext("元宝"), string.Empty);
	}

	/// <summary>
	/// Buys an item (type 1) or a month card (type 2) for price yuan through the channel.
	/// </summary>
	public static void BuyItemCharge(float price, string commodityId, string name, int type, int itemId)
	{
		Pay(price, commodityId, name, type + "_" + itemId);
	}

	/// <summary>
	/// Without a channel nothing can be paid: the game is told the payment failed.
	/// </summary>
	private static void Pay(float amount, string commodityId, string name, string payInfo)
	{
		if (_provider == null)
		{
			if (ServiceProviderCallbackDelegate.callback != null)
			{
				ServiceProviderCallbackDelegate.callback.OnPayError();
			}
			return;
		}
		ChargeInfo info = new ChargeInfo();
		info.orderId = GetServerId() + "_" + Guid.NewGuid().ToString("N");
		info.commodityId = commodityId;
		info.amount = amount;
		info.name = name;
		info.payInfo = payInfo;
		_provider.Charge(info);
	}

	public static void RequestClientversion(Action<VersionCheckData> callback)
	{
		RequestJson(GameInfo.CHANNEL_ROOT + "/clientversion", (json) =>
		{
			VersionCheckData data = null;
			if (json != null)
			{
				data = new VersionCheckData();
				data.ver = (int)GetLong(json, "ver");
				data.limitVer = (int)GetLong(json, "limitVer");
				data.showVer = json.ContainsKey("showVer") ? json["showVer"] as string : string.Empty;
				data.type = (int)GetLong(json, "type");
				data.appPath = json.ContainsKey("appPath") ? json["appPath"] as string : string.Empty;
				data.resDataVer = GetLong(json, "resDataVer");
				data.sizes = json.ContainsKey("sizes") ? Convert.ToSingle(json["sizes"]) : 0f;
			}
			callback(data);
		});
	}

	public static void RequestPayconfig(Action<PayInfoVO> callback)
	{
		RequestJson(GameInfo.CHANNEL_ROOT + "/payconfig", (json) =>
		{
			callback(new JsonPayInfoVOParser().DeserializeJson_PayInfoVO(json));
		});
	}

	public static void RequestActivitylabels(Action<ActivityLogicTypeVOList> callback)
	{
		RequestJson(GameInfo.CHANNEL_ROOT + "/activitylabels", (json) =>
		{
			callback(new JsonActivityLogicTypeVOListParser().DeserializeJson_ActivityLogicTypeVOList(json));
		});
	}

	public static void RequestNotices(Action<NoticeVOList> callback)
	{
		string url = StandAloneModel.getCurrMode() ? GameInfo.CHANNEL_global_announcements_offline : GameInfo.CHANNEL_global_announcements;
		RequestJson(url, (json) =>
		{
			callback(new JsonNoticeVOListParser().DeserializeJson_NoticeVOList(json));
		});
	}

	public static void SetServerPlayerMessageCallBack(ServerPlayerMessageCallBack callback)
	{
		_serverPlayerMessageCallBack = callback;
	}

	public static void RemoveServerPlayerMessageCallBack()
	{
		_serverPlayerMessageCallBack = null;
	}

	/// <summary>
	/// Asks for the account's players; the answer goes to the callback set last (if still set).
	/// </summary>
	public static void RequestPlayerMessage()
	{
		RequestJson(GameInfo.GET_PLAYERS_URL + "?uid=" + ServerManager.Instance.GetUid(), (json) =>
		{
			ServerPlayerMessageList list = null;
			List<object> players = json != null && json.ContainsKey("players") ? json["players"] as List<object> : null;
			if (players != null)
			{
				list = new ServerPlayerMessageList();
				foreach (object item in players)
				{
					Dictionary<string, object> player = item as Dictionary<string, object>;
					ServerPlayerMessage message = new ServerPlayerMessage();
					message.nickname = player.ContainsKey("nickname") ? player["nickname"] as string : string.Empty;
					message.grade = (int)GetLong(player, "grade");
					message.serviceId = (int)GetLong(player, "serviceId");
					list.players.Add(message);
				}
			}
			if (_serverPlayerMessageCallBack != null)
			{
				_serverPlayerMessageCallBack(list);
			}
		});
	}

	private static void RequestJson(string url, Action<Dictionary<string, object>> callback)
	{
		HttpController.Instance.GetText(url, (text) =>
		{
			callback(text == null ? null : Json.Deserialize(text) as Dictionary<string, object>);
		});
	}

	private static long GetLong(Dictionary<string, object> json, string key)
	{
		return json.ContainsKey(key) && json[key] is long ? (long)json[key] : 0;
	}
}
