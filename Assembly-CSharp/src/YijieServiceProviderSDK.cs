/*
 * Yijie SDK wrapper that sends each supported request to a capitalized Java method name through
 * callSdkApi. Its overrides also make exit and the role-data calls reach Java, where the base
 * class only logs them.
 */
using UnityEngine;

public class YijieServiceProviderSDK : BaseIGameSdk
{
	public YijieServiceProviderSDK ()
	{
		SDK_JAVA_CLASS = "dorsarex.zenvidex.com.yijie.YijieAndroidSDK";
	}
	
	public override void initSDK (params object[] args)
	{
		callSdkApi ("Init", args);
	}
	
	public override void login ()
	{
		callSdkApi ("Login");
	}
	
	/// <summary>
	/// Empty, so Login_new has no effect for this channel.
	/// </summary>
	public override void login_vew (int itemID)
	{		
	}
	
	public override void logout ()
	{
		callSdkApi ("Logout");
	}
	
	public override void exit ()
	{
		callSdkApi ("Exit");
	}
	
	public override void pay (params object[] args)
	{
		callSdkApi ("Pay", args);
	}
	
	public override void setRoleData (params object[] args)
	{
		callSdkApi ("SetRoleData", args);
	}
	
	public override void setData (params object[] args)
	{
		callSdkApi ("SetData", args);
	}
}
