/*
 * Manages the operations activity panel, the notices panel and the activity tips panel. The
 * activity and charm views first request activity labels and open the panel in the callback; they
 * differ only in the index passed to OperationsController.Open. Notices come through
 * RequestNotices. SignInShowing gates OpenNotice, and it is set again when notices arrive during a
 * story, so a later OpenNotice call can show them.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;

public class ProxyOperatingActivitiesModule {

    private const string NAME = "Prefabs/Module/OperatingActivities/OperationsPrefab";

    private const string NAME_NOTICE = "Prefabs/Module/OperatingActivities/NoticesPrefab";

    private const string NAME_ACTIVITYTIPS = "Prefabs/Module/OperatingActivities/ActivityTipsPanel";	
	
	//防止在起服事件播放和关闭月签到冲突
	public static bool SignInShowing = false;
    /// <summary>
    /// Hides any guide first; the panel opens only when the label request calls OnOpen.
    /// </summary>
    public static void Open()
    {
        GuideManager.Instance.HideGuide ();
        ServiceProviderManager.RequestActivitylabels(OnOpen);
    }

    static void OnOpen(ActivityLogicTypeVOList vo)
    {
        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME, -10);
        obj.GetComponentInChildren<OperationsController>().Open(vo, 0);
    }

	/// <summary>
	/// Forwards to the controller of an operations panel that is already open.
	/// </summary>
	public static void SetActivetyViewState(){
		GameObject obj = ModuleManager.Instance.GetModule(NAME);
		obj.GetComponentInChildren<OperationsController>().SetActivetyViewState();
	}
    /// <summary>
    /// 打开魅力榜
    /// </summary>
    public static void OpenCharm()
    {
        // The main panel is closed before the label request is sent.
        ProxyMainModule.Close();
        GuideManager.Instance.HideGuide();
        ServiceProviderManager.RequestActivitylabels( OnOpenCharm );
    }

    static void OnOpenCharm( ActivityLogicTypeVOList vo )
    {
        GameObject obj = ModuleManager.Instance.OpenFunModule( NAME, -10 );
        // Index 12 here, against 0 in OnOpen.
        obj.GetComponentInChildren<OperationsController>().Open( vo , 12);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }

    /// <summary>
    /// 打开公告
    /// </summary>
    public static void OpenNotice()
    {
		// Continues only when SignInShowing is true, and clears it. A second call returns until
		// the flag is set again.
		if(SignInShowing){
			SignInShowing = false;
		}else{
			return;
		}
        ServiceProviderManager.RequestNotices(OnOpenNotice);
    }

	//主动调用 不判断开启月签到
	public static void ShowNotice(){
		// Requests notices whatever the state of SignInShowing, and leaves the flag unchanged.
		ServiceProviderManager.RequestNotices(OnOpenNotice);
	}

    static void OnOpenNotice(NoticeVOList vo)
    {
        // A null or empty notice list opens nothing.
        if (vo == null || vo.list.Count == 0)
        {
            return;
        }
		
		if (SceneStoryManager.Instance.IsStoryPlaying()) {
			//在公告到时候，如果故事正在播放则在故事结束
			SignInShowing= !AppManager.NewPlayerMode;
			return;
		}
			
        // Notices use depth -30, while the other two prefabs use -10.
        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME_NOTICE, -30);
        obj.GetComponentInChildren<NoticesController>().Open(vo);
    }

    public static void CloseNotice()
    {
        ModuleManager.Instance.CloseFunModule(NAME_NOTICE);
    }

    /// <summary>
    /// 打开活动提示
    /// </summary>
    public static void OpenActivityTips() {
        // Opens at once, with no server request.
        GuideManager.Instance.HideGuide();
        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME_ACTIVITYTIPS, -10);
        obj.GetComponentInChildren<ActivityTipsController>().Open();
    }

    public static void CloseActivityTips() {
        ModuleManager.Instance.CloseFunModule(NAME_ACTIVITYTIPS);
    }
}


class ProxyPayModule
{
    private const string NAME = "Prefabs/Module/PayModule/PayModulePrefab";
    /// <summary>
    /// First-purchase prefab, opened only once the activity labels arrive.
    /// </summary>
    private const string NAME2 = "Prefabs/Module/PayModule/FirstPayModulePrefab";

	/// <summary>
	/// 打开充值界面
	/// </summary>
    public static void Open( int depath = -10, int defaultValue = -1)
    {
		// Nothing opens without pay info. defaultValue, -1 by default, goes straight to
		// PayController.Open.
		if( PayInfoModel.Instance.GetPayInfoVO() != null ){
	        GameObject payModule = ModuleManager.Instance.OpenFunModule( NAME , depath );
	        payModule.GetComponentInChildren<PayController>().Open(PayInfoModel.Instance.GetPayInfoVO(), defaultValue);
		}
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
    /// <summary>
    /// 开启首冲界面
    /// </summary>
    public static void OpenFirstPay() {
        ServiceProviderManager.RequestActivitylabels(OnOpenFirstPay);
    }

    static void OnOpenFirstPay(ActivityLogicTypeVOList vo) {
        GameObject payFirstModule = ModuleManager.Instance.OpenFunModule(NAME2, -10);
        payFirstModule.GetComponentInChildren<PayFirstController>().Open(vo);
    }

    public static void CloseFirstPay() {
        ModuleManager.Instance.CloseFunModule(NAME2);
    }

}
