using UnityEngine;

/// <summary>
/// GfanGameSdk
/// 功能：提供接口给IServiceProvider调用
/// </summary>
public class GfanGameSdk : BaseIGameSdk
{
	public GfanGameSdk() {
		// This names the Java class that the BaseIGameSdk calls go to on Android.
		SDK_JAVA_CLASS = "tsjj.obrevel.com.gfan.GfanSdk";
	}
}
