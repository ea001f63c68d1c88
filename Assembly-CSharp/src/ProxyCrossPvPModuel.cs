/*
 * Opens and closes the cross-server PvP window and its game-ready screen. Open passes a permission
 * check and two state checks, then asks CrossLobbyUIInfoModel for lobby data. The window opens
 * only in that callback, which hands the dto to CrossPvpController. Close and CancelSignup find
 * the existing window and delegate to that controller, while CloseView does the actual module
 * close and can resume the main module.
 */
using com.obrevel.xy.modules.cross.dto;
using com.obrevel.xy.services;

public class ProxyCrossPvPModuel
{
	/// <summary>  
	/// 窗口预设路径.  
	/// </summary>  
	private const string NAME = "Prefabs/Module/CrossPvPModuel/InterServicePvPPrefab";
    private const string NAME_CrossGameReadyPrefab = "Prefabs/Module/CrossPvPModuel/CrossGameReadyPrefab";

    public static void Open()
    {
		if(FunctionPermissionConst.crossPvp(true))
		{
			if(MissionGuidePathFinder.Instance.InEscortMark)
			{
				TipManager.AddRedTip( I18nMessagesManager.gettext("问途期间，不宜分心") );
				return;
			}

			if(PlayerModel.Instance.CheckAutoHangUp())
				return;

			CrossLobbyUIInfoModel.Instance.SendRequestToService(false, CallBackGetData, true);
		}
    }

    private static void CallBackGetData(CrossLobby dto)
    {
        UnityEngine.GameObject module = ModuleManager.Instance.OpenModule(NAME, -10);
		CrossPvpController controller =  module.GetComponentInChildren<CrossPvpController>();
		controller.Open(dto);
    }

    /// <summary>
    /// 关闭窗口.
    /// </summary>
    public static void Close(bool needOpenMainModule = true)
    {
		UnityEngine.GameObject module = ModuleManager.Instance .GetModule(NAME);
        // Does nothing when the window is not open.
        if (module != null)
        {
            module.GetComponentInChildren<CrossPvpController>().Quit(needOpenMainModule);    
        } 
    }

    public static void CloseView(bool needOpenMainModule = true)
    {
        if (needOpenMainModule)
        {
            ProxyMainModule.resume();
        }
		ModuleManager.Instance.CloseFunModule(NAME);
    }

    public static void OpenGameReady(CrossPvpGameVideo gameVideo)
    {
        ProxyMainModule.Close();
        // Passes false through to CrossPvpController.Quit, the same flag CloseView uses to skip
        // ProxyMainModule.resume, as the main module was just closed for the ready screen.
        Close(false);
		UnityEngine.GameObject go = ModuleManager.Instance.OpenFunModule(NAME_CrossGameReadyPrefab, -25);
        go.GetComponentInChildren<CrossGameReadyPrefabController>().setData(gameVideo);
    }

    public static void CloseGameReady()
    {
		ModuleManager.Instance.CloseFunModule(NAME_CrossGameReadyPrefab);
    }

    public static void CancelSignup()
    {
        UnityEngine.GameObject module = ModuleManager.Instance.GetModule(NAME);
        if (module != null)
        {
            module.GetComponentInChildren<CrossPvpController>().CancelSignup();
        }
    }
}
