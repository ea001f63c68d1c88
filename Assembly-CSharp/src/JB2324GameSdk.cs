using UnityEngine;

/// <summary>
/// JB2324GameSdk
/// 功能：提供接口给IServiceProvider调用
/// </summary>
public class JB2324GameSdk : BaseIGameSdk
{
	public JB2324GameSdk() {
		SDK_JAVA_CLASS = "com.obrevel.unity3d.jb2324.JB2324Sdk";
	}
	
	/// <summary>
	/// 该渠道无注销概念 无调用
	/// </summary>
	public override void logout()
	{
	}
	
	/// <summary>
	/// 退出游戏时，做相应的操作
	/// </summary>
	public override void exit()
	{
		callSdkApi("exit");
	}
}
