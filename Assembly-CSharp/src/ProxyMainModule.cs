/*
 * Controls the main tabbed panel. Open reuses a live panel or creates one, and can restore the
 * remembered function and tab. It also hides the scene layer, the base UI and the world layer, and
 * stops world triggers. Most Open* helpers call Open(true) and then ask UITabViewController for a
 * fixed function and tab pair. Open, Hide, resume and Close share the static sceneLayer reference.
 * Close destroys the tab views, restores the world UI and raises MainModuleCloseEvent with
 * CurrFunType and CurrTabType. Tab code has to keep those two fields current, so reopening lands
 * on the right tab.
 */
using UnityEngine;
using cn.gecko.broadcast;

/// <summary>
/// 处理大主界面
/// </summary>
public class ProxyMainModule
{
	private const string NAME = "Prefabs/Module/MainView/NewMainModulePrefab";

	//<summary>
	//-----------记录当前打开的哪个标签页，这样当再次打开主界面的时候
	//能自动定位到当前标签页，而不是默认标签页。
	//-----------当然主界面中的标签页在代码中发生改变时，也需要触发改变
	//这两个静态属性值。
	//</summary>
    public static string CurrFunType = null; // 当前是哪个功能，
	public static string CurrTabType = null;   // 当前是哪个子功能
    /// <summary>
    /// SceneLayer object, found by name when first needed and hidden while the panel shows. Close
    /// clears it, so the next open looks it up again.
    /// </summary>
    private static GameObject sceneLayer;

	/// <summary>
	/// Returns null without opening anything while auto hang-up is active or UILOCK is set, so
	/// callers must check for null. When the module already exists, the later steps are skipped:
	/// tab restore, PopoTrigger, HideBaseUI and StopWorldTrigger. isNew true skips restoring the
	/// remembered tab, so a caller can pick its own.
	/// </summary>
	public static GameObject Open( bool isNew = false )
	{
		if( PlayerModel.Instance.CheckAutoHangUp() ){
			return null;
		}
		
		if(UIManager.UILOCK){
			return null;
		}
		
		GameObject panel = ModuleManager.Instance.GetModule( NAME );
		if( panel != null ){
			panel.SetActive( true );
			UIManager.Instance.ShowOrHideWorldLayer( false );
		    // The name lookup runs only when no reference is cached. If no SceneLayer is found,
		    // the panel still opens.
		    if ( sceneLayer != null){
				sceneLayer.SetActive( false );
            }else{
				sceneLayer = GameObject.Find("SceneLayer");
                if( sceneLayer != null){
					sceneLayer.SetActive( false );
                }
            }
			return panel;
		}
		
		panel = ModuleManager.Instance.OpenFunModule( NAME, -10 );
		// 特殊处理，当TabView初始化完毕后再去调用OpenSubTab方法
		if( !isNew && CurrFunType != null && CurrFunType.Length > 0 && CurrTabType != null && CurrTabType.Length > 0 ){
			panel.GetComponentInChildren<UITabViewController>().OpenSubTab( ProxyMainModule.CurrFunType, ProxyMainModule.CurrTabType, false );
		}
		// Stops popo display while the panel is up; Close sets it back to true.
		PopoTrigger.CanShowPopo = false;
		
		if ( sceneLayer != null){
			sceneLayer.SetActive( false );
		}else{
			sceneLayer = GameObject.Find("SceneLayer");
			if( sceneLayer != null){
				sceneLayer.SetActive( false );
			}
		}

		UIManager.Instance.HideBaseUI();
		UIManager.Instance.ShowOrHideWorldLayer( false );
		UIManager.Instance.StopWorldTrigger();
		return panel;
	}
	
	/// <summary>
	/// Does nothing unless the module exists. Tab views, inactive ones included, are destroyed
	/// before CloseFunModule. The close event fires afterwards, with the function and tab values as
	/// they stand at that moment.
	/// </summary>
	public static void Close()
	{
		GameObject panel = ModuleManager.Instance.GetModule( NAME );
		if( panel ){
			UITabViewController[] tabViews = panel.GetComponentsInChildren<UITabViewController>( true );
			for( int i=0;i<tabViews.Length;i++ ){
				tabViews[i].Destroy();
			}
			
			PopoTrigger.CanShowPopo = true;
			
			if ( sceneLayer != null){
				sceneLayer.SetActive( true );
				// Dropping the reference makes the next Open search for SceneLayer again.
				sceneLayer = null;
			}
			
			UIManager.Instance.ShowOrHideWorldLayer( true );
			UIManager.Instance.StartWorldTrigger();
			UIManager.Instance.ShowBaseUI();
			
			
			ModuleManager.Instance.CloseFunModule( NAME );
			if(MainModuleCloseEvent != null){
				MainModuleCloseEvent(CurrFunType,CurrTabType);
			}
		}
	}
	
	/// <summary>
	/// Re-enables the scene layer and deactivates the panel without closing it. Base UI, world
	/// layer and world trigger are left alone. The sceneLayer reference is kept, so resume can hide
	/// it again.
	/// </summary>
	public static void Hide(){
		GameObject panel = ModuleManager.Instance.GetModule( NAME );
		if( panel != null ){
			if ( sceneLayer != null){
				sceneLayer.SetActive( true );
			}
			panel.SetActive( false );
		}
	}
	/// <summary>
	/// Repeats the existing-panel branch of Open, but skips the auto hang-up and UILOCK checks.
	/// Does nothing if the module does not exist.
	/// </summary>
	public static void resume(){		
		GameObject panel = ModuleManager.Instance.GetModule( NAME );
		if( panel != null ){
			panel.SetActive( true );
			UIManager.Instance.ShowOrHideWorldLayer( false );
		    if ( sceneLayer != null){
				sceneLayer.SetActive( false );
            }else{
				sceneLayer = GameObject.Find("SceneLayer");
                if( sceneLayer != null){
					sceneLayer.SetActive( false );
                }
            }
		}
	}
	
	#region 处理:大主界面中的标签页

	/// <summary>
	/// Handler signature for MainModuleCloseEvent. It receives the function and tab that were
	/// current when Close ran.
	/// </summary>
	public delegate void MainModuleCloseCallback ( string CurrFunType, string CurrTabType );  
	
	public static event MainModuleCloseCallback MainModuleCloseEvent;

    #region 玩家

    /// <summary>
    /// 打开人物
    /// </summary>
    public static void OpenPlayerInfo()
    {
		// Passing true keeps Open from restoring the remembered tab before this one is chosen. The
		// same pattern is used by the helpers below.
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Player", "Tab_Player_Info", false);
    }

    #endregion

    #region 宠物
		
    /// <summary>
    /// 打开宠物页签
    /// </summary>
    public static void OpenPetProperty()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}

		panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Pet", "Tab_Pet_Attribute", false);
    }

	/// <summary>
	/// 打开宠物页签笼子
	/// </summary>
	public static void OpenPetCage()
	{
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}

		// In stand-alone mode the offline cage tab is opened in place of the online one.
		if( StandAloneModel.getCurrMode() ){
			panel.GetComponentInChildren<UITabViewController>().OpenSubTab( "Fun_Pet", "Tab_Pet_Cage_Offline", false);
		}else{
			panel.GetComponentInChildren<UITabViewController>().OpenSubTab( "Fun_Pet", "Tab_Pet_Cage", false);
		}

	}

	/// <summary>
	/// 打开宠物页签装备
	/// </summary>
	public static void OpenPetEquipment()
	{
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}

		panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Pet", "Tab_Pet_Equipment", false);
	}

	/// <summary>
    /// 打开宠物页签技能
    /// </summary>
    public static void OpenPetSkill()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Pet", "Tab_Pet_Skill", false);
    }
    #endregion


    #region 背包

    /// <summary>
    /// 打开背包—已装备
    /// </summary>
    public static void OpenPacket()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Packet", "Tab_Packet_All", false);
    }

   	/// <summary>
    /// 打开背包-装备
    /// </summary>
    public static void OpenPacketEquipment()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Packet", "Tab_Packet_Equipment", false);
    }
    #endregion

    #region 帮会

    /// <summary>
    /// 打开帮会
    /// </summary>
    public static void OpenGuild()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Guild", "Tab_Guild_Info", false);
    }
	
	/// <summary>
    /// 打开帮会 外交页签
    /// </summary>
    public static void OpenGuildDiplomacy()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Guild", "Tab_Guild_Diplomacy", false);
    }
    #endregion

    #region 社交

    /// <summary>
	///  打开信件打开1,表示系统 其他好友
	/// </summary>
	public static void openMail(int type){
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
		// Only type 1 selects the system mail tab; every other value opens the all-mail tab.
		if(type == 1)
		{
			panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Social", "Tab_Mail_System", false);
		}
		else
		{
			panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Social", "Tab_Mail_All", false);
		}
	}
    /// <summary>
	///  打开好友>>内联
	/// </summary>
	public static void openFriendInternalCalls(){
		// Unlike the other helpers, this does not call Open. It switches tabs only in a module
		// that already exists and returns otherwise.
		GameObject panel = ModuleManager.Instance.GetModule(NAME);
		if( panel == null ){
			return;
		}
		panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Social", "Tab_Mail_Friend", false);
	}
    
    #endregion

    #region 强化合成

    /// <summary>
    /// 开启装备升星
    /// </summary>
    public static void OpenIntensifyEquip()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Intensify", "Fun_Intensify_Pet_Shengxing", false);
    }

    /// <summary>
    /// 开启装备升星
    /// </summary>
    public static void OpenIntensifyEquip(string petId_, object extraObject_, object extraObjectForEquip_)
    {
		// This overload hands the pet id and the extra objects to the tab controller before the
		// star-up tab is opened. It sets CurrFunType itself.
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        ProxyMainModule.CurrFunType = "Fun_Intensify";
        UITabViewController dtc = panel.GetComponentInChildren<UITabViewController>();
        dtc.SetIntensifyData(petId_, extraObject_, extraObjectForEquip_);
        dtc.OpenSubTab("Fun_Intensify", "Fun_Intensify_Pet_Shengxing", false);
    }

    /// <summary>
    /// 开启宝石合成
    /// </summary>
    public static void OpenIntensifyRuby()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
        panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Intensify", "Fun_Intensify_Pet_Hecheng", false);
    }

	#endregion


	
	/// <summary>
	/// 打开签到界面
	/// </summary>
	public static void OpenDailySignIn(){
		// Opens only in WORLD UI mode and returns silently in any other mode.
		if (UIManager.Instance.UIMode != UIManager.UI_MODES.WORLD)
			return;
		ProxySingleDailyMissionContent.OpenDailyContent(ProxySingleDailyMissionContent.type_sign);
	}
	
	/// <summary>
	/// 打开双人活动界面（所有活动）
	/// </summary>
	public static void OpenActive(){
		ProxySingleDailyMissionContent.OpenDailyContent(ProxySingleDailyMissionContent.type_active);
	}

	/// <summary>
	/// 打开坐骑界面
	/// </summary>
	public static void OpenMountPane()
	{
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}

		panel.GetComponentInChildren<UITabViewController>().OpenSubTab( "Fun_Player", "Tab_Player_Mount", false);
	}

    /// <summary>
    /// 开启天赋 
    /// </summary>
    public static void OpenTalent()
    {
		GameObject panel = Open(true);
		if( panel == null ){
			return;
		}
		panel.GetComponentInChildren<UITabViewController>().OpenSubTab( "Fun_Player", "Tab_Player_Talent", false);
    }


	/// <summary>
	/// 打开双人活动界面（打开已接任务）
	/// </summary>
	public static void OpenAcceptedMission(){
		ProxySingleDailyMissionContent.OpenMissionContent(ProxySingleDailyMissionContent.type_accepted);
	}
	
	/// <summary>
	/// 打开VIP
	/// </summary>
	public static void OpenVip(){
		ProxyVipModule.Open(-10);
	}
	

    #region 处理:界面悲情五种
    /// <summary>
    /// Opens through OpenMainViewInPremiumView, selects the all-packet tab, then hides all the tab
    /// bars.
    /// </summary>
    public static void OpenPackSackWithHideBottomTabBar()
    {
		GameObject panel = OpenMainViewInPremiumView(true);
		if( panel == null ){
			return;
		}

		panel.GetComponentInChildren<UITabViewController>().OpenSubTab( "Fun_Packet", "Tab_Packet_All", false);
		panel.GetComponentInChildren<UITabViewController>().HideAllMyTabBar();
    }
    /// <summary>
    /// 在宝箱开启中打开打包界面
    /// </summary>
    public static GameObject OpenMainViewInPremiumView(bool isNew = false)
    {
		// Uses OpenModule rather than OpenFunModule. It has no hang-up, UILOCK or existing-panel
		// checks, and it leaves the world layer and world trigger alone.
		GameObject panel = ModuleManager.Instance.OpenModule( NAME, -10 );
		// 特殊处理，当TabView初始化完毕后再去调用OpenSubTab方法
		if( !isNew && CurrFunType != null && CurrFunType.Length > 0 && CurrTabType != null && CurrTabType.Length > 0 )
		{
			panel.GetComponentInChildren<UITabViewController>().OpenSubTab(CurrFunType,CurrTabType,false);
		}
		
		PopoTrigger.CanShowPopo = false;

        // SceneLayer is always looked up here, overwriting any cached reference.
        sceneLayer = GameObject.Find("SceneLayer");
        if (sceneLayer != null)
        {
            sceneLayer.SetActive(false);
        }

		UIManager.Instance.HideBaseUI();

		return panel;
    }
    #endregion

    public static void OpenSysSound() {
		GameObject panel = Open( true );
		if ( panel == null )
		{
			return;
		}

		panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Sys", "Tab_Sys_Sound", false);
	}



	public static void OpenSocialFriend() {
		GameObject panel = Open( true );
		if ( panel == null )
		{
			return;
		}

		// Opens the same all-mail tab that openMail opens for any type other than 1.
		panel.GetComponentInChildren<UITabViewController>().OpenSubTab("Fun_Social", "Tab_Mail_All", false);
	}




    #endregion


}
