/*
 * Maps each SDK operation to a named Java method through the inherited callSdkApi. initSDK and pay
 * pass their arguments through unchanged, while login, logout and exit call with no arguments.
 */
using UnityEngine;
/// <summary>
/// sdk.
/// </summary>
public class MiGameSdk: BaseIGameSdk
{

	public MiGameSdk():base()
	{
		SDK_JAVA_CLASS = "com.obrevel.unity3d.mi.MiSdk";
	}

		
	public override void initSDK(params object[] args)
	{
		callSdkApi("miInit",args);
	}
	
	
	public override void login()
	{
		callSdkApi("miLogin");
	}
	
	public	override void logout()
	{
		callSdkApi("miLogout");
	}
	public override void pay(params object[] args)
	{
		callSdkApi("miPay",args);
	}
	public	override void exit()
	{		
		callSdkApi("miExit");
	}
	
}
