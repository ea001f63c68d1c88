using UnityEngine;

public class UucunGameSdk : BaseIGameSdk
{
	private const string SDK_JAVA_CLASS_STATIC = "com.obrevel.unity3d.uucun.UucunSdk";

	public UucunGameSdk()
	{
		SDK_JAVA_CLASS = SDK_JAVA_CLASS_STATIC;
	}

	public override void initSDK(params object[] args)
	{
		callSdkApi("uucunInit", args);
	}

	public override void login()
	{
		callSdkApi("uucunLogin");
	}

	public override void logout()
	{
		callSdkApi("uucunLogout");
	}

	public override void pay(params object[] args)
	{
		callSdkApi("uucunPay", args);
	}
}
