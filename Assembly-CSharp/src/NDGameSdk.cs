/*
 * Maps each SDK operation to a named Java method through callSdkApi and forwards the init and pay
 * arguments. logout is empty, and ndExit is an extra method beside the exit override that
 * NDServiceProvider calls directly.
 */
using UnityEngine;
/// <summary>

/// N d game sdk.
/// </summary>
public class NDGameSdk : BaseIGameSdk{

	public NDGameSdk():base()
	{
		SDK_JAVA_CLASS = "com.obrevel.unity3d.nd91.Nd91Sdk";
	}
	
	
	public override void initSDK(params object[] args)
	{
		callSdkApi("ndInit",args);
	}
	
	
	public override void login()
	{
		callSdkApi("ndLogin");
	}
	
	public	override void logout()
	{
	}
	
	public override void pay(params object[] args)
	{
		callSdkApi("ndPay",args);
	}
	
	public override void showWidget()
	{
		callSdkApi("showWidget");
	}
	
	public override void hideWidget()
	{
		callSdkApi("hideWidget");
	}
	
	public override void gameApplicationPause()
	{
		callSdkApi("ndPause");
	}
	
	public	override void exit()
	{
		callSdkApi("exit");
	}
	
	public void ndExit()
	{
		callSdkApi("ndExit");
	}

}
