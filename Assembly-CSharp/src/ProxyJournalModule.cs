/*
 * Opens the journal prefab only after JournalInfoModel has fetched its data. The base UI, world
 * layer and world triggers are shut off at once. Close turns those three back on and then closes
 * the prefab.
 */
using UnityEngine;
using cn.gecko.broadcast;
/// <summary>
/// 代理山河志模块
/// </summary>
public class ProxyJournalModule 
{
	
    private const string NAME = "Prefabs/Module/Journal/JournalPrefab";
	
	/// <summary>
	/// 打开界面
	/// </summary>
	public static void Open()
	{
		//山河志打开统计
		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("新手引导"), I18nMessagesManager.gettext("点击山河志入口按钮"));
		JournalInfoModel.Instance.GetData(delegate()
	    {
			ModuleManager.Instance.OpenFunModule( NAME, -10 );
	    });
		// These three calls run straight after GetData is called, not inside its callback, so they
		// do not wait for the module to open.
		UIManager.Instance.HideBaseUI();
		UIManager.Instance.ShowOrHideWorldLayer( false );
		UIManager.Instance.StopWorldTrigger();
	}
	
	/// <summary>
	/// 关闭界面
	/// </summary>
	public static void Close()
	{
		UIManager.Instance.ShowOrHideWorldLayer( true );
		UIManager.Instance.StartWorldTrigger();
		UIManager.Instance.ShowBaseUI();
		GameObject obj = ModuleManager.Instance.CloseFunModule( NAME );
	}
}
