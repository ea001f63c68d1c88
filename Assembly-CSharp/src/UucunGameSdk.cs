using UnityEngine;

/// <summary>
/// The Uucun channel's SDK as a machine without it answers: the init finishes, a sign-in ends not
/// signed in and a payment unpaid. Each answer goes, as the SDK's would, to the callback that
/// UucunServiceProvider.Init put on "Main Camera" (UucunCallbackMessage).
/// </summary>
public class UucunGameSdk : BaseIGameSdk
{
	private const string SDK_JAVA_CLASS_STATIC = "com.obrevel.unity3d.uucun.UucunSdk";

	public UucunGameSdk()
	{
		SDK_JAVA_CLASS = SDK_JAVA_CLASS_STATIC;
	}

	public override void initSDK(params object[] args)
	{
		answer("onFinishInit");
	}

	public override void login()
	{
		answer("onLoginCancel");
	}

	public override void login_vew(int itemID)
	{
		answer("onLoginCancel");
	}

	public override void logout()
	{
		callSdkApi("uucunLogout");
	}

	public override void pay(params object[] args)
	{
		answer("onPayFail");
	}

	private void answer(string callbackType)
	{
		GameObject obj = GameObject.Find("Main Camera");
		if (obj != null)
		{
			obj.SendMessage("OnUucunSdkCallback", "{\"callbackType\":\"" + callbackType + "\"}");
		}
	}
}
