/*
 * Base for channel providers, holding a channel configuration (platformCommonInfo) and a channel
 * SDK wrapper (baseIGameSdk). A subclass constructor must set both before any method here is used.
 * Feature queries read flags straight from the configuration, while login, logout, widget,
 * pause/resume and exit are forwarded to the SDK wrapper. Subclasses supply Init, which wires
 * callbacks, and Charge, which builds payment arguments. CheckCommodities, SetRoleData and SetData
 * do nothing unless overridden.
 */
using com.obrevel.xy.modules.player.dto;
using UnityEngine;
using System;

public abstract class BaseIServiceProvider : IServiceProvider
{
	public PlatformCommonInfo platformCommonInfo;
	public BaseIGameSdk baseIGameSdk;
	
	protected BaseIServiceProvider ()
	{}
	
	
	/// <summary>
	/// [角色数据类型]
	/// </summary>
	public enum DataType
	{
		CreateRole = 0, //创建角色
		LevelUp = 1, //角色升级
		EnterServer = 2, //角色登录
		GameStart = 3  //游戏开启
	}
	
	public abstract void Init (IServiceProviderCallback callback);
	
	public abstract void Charge (ChargeInfo info);

	public virtual string GetComeFrom ()
	{
		return platformCommonInfo.comefrom;
	}

	/// <summary>
	/// Returns the same comefrom value as GetComeFrom; no separate pay-way field is read.
	/// </summary>
	public virtual string GetPayWay ()
	{
		return platformCommonInfo.comefrom;
	}

	/// <summary>
	/// An empty metaData name yields an empty string without calling ObrevelSdk; otherwise the
	/// configured name is passed to ObrevelSdk.getMetaData and its result is returned.
	/// </summary>
	public virtual string GetMetaData ()
	{
		if (platformCommonInfo.metaData != string.Empty) {
			return ObrevelSdk.getMetaData (platformCommonInfo.metaData);
		}
		
		return string.Empty;
	}
	
	public bool IsLoginBtnRemains ()
	{
		return platformCommonInfo.loginBtnRemains;
	}
	
	public bool IsAccountManagement ()
	{
		return platformCommonInfo.accountManagement;
	}
	
	public bool IsSuspendedWizard ()
	{
		return platformCommonInfo.suspendedWizard;
	}
	
	public bool IsWizardApplication ()
	{
		return platformCommonInfo.wizardApplication;
	}
	
	public bool IsLogoutOnServerReturnList ()
	{
		return platformCommonInfo.logoutOnServerReturnList;
	}

	public bool IsLogoutOperating ()
	{
		return platformCommonInfo.logoutOperating;
	}
	
	public bool IsGameUpgrade ()
	{
		return platformCommonInfo.gameUpgrade;
	}
	
	public bool IsPaymentScreenLock ()
	{
		return platformCommonInfo.paymentScreenLock;
	}

	public virtual void Login ()
	{
		baseIGameSdk.login ();
	}

	/// <summary>
	/// Goes through login_vew, which in the base SDK wrapper calls the Java login method with the
	/// item ID as its only argument.
	/// </summary>
	public void Login_new (int itemID)
	{
		baseIGameSdk.login_vew (itemID);
	}

	public virtual void Logout ()
	{
		baseIGameSdk.logout ();
	}
	
	public virtual void	CheckCommodities (PayInfoVO info)
	{
		
	}
	

	
	public void AccountManager ()
	{
		baseIGameSdk.accountManager ();
	}

	public void ShowWidget ()
	{
		baseIGameSdk.showWidget ();
	}

	public void HideWidget ()
	{
		baseIGameSdk.hideWidget ();
	}
	
	public virtual void GameApplicationPause ()
	{
		baseIGameSdk.gameApplicationPause ();
	}
	
	public virtual void GameApplicationResume ()
	{
		baseIGameSdk.gameApplicationResume ();
	}

	public void Exit ()
	{
		baseIGameSdk.exit ();
	}

	
	
	public virtual void SetRoleData ()
	{
		
	}
	
	public virtual void SetData (DataType type, XYPlayerDto playerInfo)
	{
		
	}


}
