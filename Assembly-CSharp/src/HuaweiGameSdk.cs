using UnityEngine;

/// <summary>
/// HuaweiGameSdk
/// 功能：提供接口给IServiceProvider调用
/// </summary>
public class HuaweiGameSdk : BaseIGameSdk
{
	/// <summary>
	/// The flag keeps show and hide calls to the SDK paired, so repeated calls do not reach the
	/// native side.
	/// </summary>
	private bool spriteShown = false;
	public HuaweiGameSdk() {
		SDK_JAVA_CLASS = "com.obrevel.unity3d.huawei.HuaweiSdk";
	}
	
	/// <summary>
	/// 显示小浮标
	/// </summary>
	public override void showWidget() {
		if (!spriteShown) {
			spriteShown = true;
            callSdkApi("showWidget");
		}
	}

	/// <summary>
	/// 隐藏小浮标
	/// </summary>
	public virtual void hideWidget() {
		if (spriteShown) {
			spriteShown = false;
            callSdkApi("hideWidget");
		}
	}
    
	/// <summary>
	/// 游戏application pause时应该作的操作
	/// </summary>
	public virtual void gameApplicationPause() {
		// The widget is hidden on pause and shown again on resume. Both calls pass through the
		// spriteShown guard.
		hideWidget();
	}
	
	/// <summary>
	/// 游戏application resume时应该作的操作
	/// </summary>
	public virtual void gameApplicationResume() {
		showWidget();
	}
	
	/// <summary>
	/// 退出游戏时，做相应的操作
	/// </summary>
	public override void exit()
	{
		callSdkApi("exit");
	}
}
