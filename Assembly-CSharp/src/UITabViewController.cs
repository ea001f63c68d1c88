/*
 * Drives a two-level tab screen: a main function bar (_tabBar) and a sub-tab bar spawned from a
 * pooled prefab, where each sub-tab key maps to a content prefab path in tabInfos. Init registers
 * the main buttons, creates the sub-tab bar with OnTabSelectCallback as its callback, and then
 * registers every known sub-tab. OnTabItemChanged rebuilds the sub-tab bar for one function type
 * and picks the button to select. OnTabSelectCallback swaps the content view under contentLocator.
 * Intensify content views pass their pet id and extra objects through _intensifyData, so the next
 * intensify tab starts with the same selection. The static mCurrent allows one initialized
 * instance at a time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UITabViewController : UIViewController
{
	public const string FUN_DONGFU = "Fun_DongFu";
	public const string FUN_PLAYER = "Fun_Player";
	public const string FUN_PACKET = "Fun_Packet";
	public const string FUN_INTENSIFY = "Fun_Intensify";
	public const string FUN_PET = "Fun_Pet";
	public const string FUN_SOCIAL = "Fun_Social";
	public const string FUN_GUILD = "Fun_Guild";
	public const string FUN_SYS = "Fun_Sys";
	
	public const string Tab_Player_Info = "Tab_Player_Info";
	public const string Tab_Player_Title = "Tab_Player_Title";
	public const string Tab_Player_Mount = "Tab_Player_Mount";
	public const string Tab_Player_Talent = "Tab_Player_Talent";
	
	public const string Tab_Achievement_Info = "Tab_Achievement_Info";
	public const string Tab_Achievement_Shop = "Tab_Achievement_Shop";

	public const string Tab_Pet_Cage = "Tab_Pet_Cage";
	public const string Tab_Pet_Cage_Offline = "Tab_Pet_Cage_Offline";
	public const string Tab_Pet_Attribute = "Tab_Pet_Attribute";
	public const string Tab_Pet_Equipment = "Tab_Pet_Equipment";
	public const string Tab_Pet_Skill = "Tab_Pet_Skill";
	public const string Tab_Pet_Trick = "Tab_Pet_Trick";
	public const string Tab_Pet_Team = "Tab_Pet_Team";
	
	public const string Tab_Packet_All = "Tab_Packet_All";
	public const string Tab_Packet_Equipment = "Tab_Packet_Equipment";
	public const string Tab_Packet_Gem = "Tab_Packet_Gem";
	public const string Tab_Packet_Mission = "Tab_Packet_Mission";
	public const string Tab_Packet_Other = "Tab_Packet_Other";
	
	public const string Tab_Mall_Recommend = "Tab_Mall_Recommend";
	public const string Tab_Mall_Function = "Tab_Mall_Function";
	public const string Tab_Mall_Groceries = "Tab_Mall_Groceries";
	public const string Tab_Mall_Fashion = "Tab_Mall_Fashion";
	public const string Tab_Mall_Mounts = "Tab_Mall_Mounts";

	public const string Tab_Daily_AcceptedTask = "Tab_Daily_AcceptedTask";
	public const string Tab_Daily_AcceptAboutTask = "Tab_Daily_AcceptAboutTask";
	public const string Tab_Daily_Active = "Tab_Daily_Active";
	public const string Tab_Daily_Accumulative = "Tab_Daily_Accumulative";

	public const string Tab_Dongfu_Main = "Tab_Dongfu_Main";
	
	public const string Tab_Mail_Friend = "Tab_Mail_Friend";
	public const string Tab_Mail_All = "Tab_Mail_All";
	public const string Tab_Mail_System = "Tab_Mail_System";
	public const string Tab_Mail_Search = "Tab_Mail_Search";

	public const string Fun_Intensify_Pet_Jianding = "Fun_Intensify_Pet_Jianding";
	public const string Fun_Intensify_Pet_Xilian = "Fun_Intensify_Pet_Xilian";
	public const string Fun_Intensify_Pet_Xiangqian = "Fun_Intensify_Pet_Xiangqian";
	public const string Fun_Intensify_Pet_Hecheng = "Fun_Intensify_Pet_Hecheng";
	public const string Fun_Intensify_Pet_Fenjie = "Fun_Intensify_Pet_Fenjie";
	public const string Fun_Intensify_Pet_Shengxing = "Fun_Intensify_Pet_Shengxing";
	public const string Fun_Intensify_Pet_MargeStar="Fun_Intensify_Pet_MargeStar";
	
	public const string Tab_Guild_Info = "Tab_Guild_Info";
	public const string Tab_Guild_Member = "Tab_Guild_Member";
	public const string Tab_Guild_Approval = "Tab_Guild_Approval";
	public const string Tab_Guild_Rank = "Tab_Guild_Rank";
	public const string Tab_Guild_QQ = "Tab_Guild_QQ";
	public const string Tab_Guild_Diplomacy = "Tab_Guild_Diplomacy";
	
	public const string Tab_Sys_Display = "Tab_Sys_Display";
	public const string Tab_Sys_Sound = "Tab_Sys_Sound";
	public const string Tab_Sys_Other = "Tab_Sys_Other";
	public const string Tab_Sys_Tips = "Tab_Sys_Tips";
	public const string Tab_Sys_Account = "Tab_Sys_Account";
	

	/// <summary>
	/// Main function bar; InitTabItems adds its buttons, and OpenSubTab and HideAllMyTabBar drive
	/// it.
	/// </summary>
	public MyTabBar _tabBar;

	/// <summary>
	/// Cached sprite on the pet main button. InitTabItems searches for it only while it is null,
	/// then sets it to a sprite that depends on stand-alone mode.
	/// </summary>
	private UILabel packetBtnLbl;
	private UISprite petBtnLbl;

	public UIPanel container;
	public GameObject contentLocator;
	public UISprite panelBgSprite;
	private UITabBar _subTabBar;
	/// <summary>
	/// Sub-tab key waiting to be selected on the next OnTabItemChanged; it is set by OpenSubTab and
	/// cleared once it is used or found invalid.
	/// </summary>
	private string _nextSubTabName = string.Empty;

	/// <summary>
	/// Key of the content tab now shown. Empty means no content, and an equal key makes
	/// OnTabSelectCallback return early.
	/// </summary>
	private string _currTabType;
	private BaseTabContentView _currTabView;

	/// <summary>
	/// Spawned content prefabs keyed by prefab path, so revisiting a tab reuses the spawned prefab
	/// instead of spawning it again.
	/// </summary>
	private Dictionary<string, GameObject> mPrefabHolder;

	private GameObject mTabBarPrefab;

	/// <summary>
	/// Starts at -1, so the first CheckSwitchTimes call brings it to 0; see CheckSwitchTimes for
	/// the cycle.
	/// </summary>
	private int mSwitchTimes = -1;
	public const int NeedUnloadSwitchTimes = 3;
    /// <summary>
    /// One sub-tab registration. Because it is a struct, code that changes a looked-up copy must
    /// write it back into tabInfos, as AddFunTab does.
    /// </summary>
    struct TabInfo {
		public UITabButton btn;
		public string name;
		public string type;
		public string prefabPath;
	}
    
    /// <summary>
    /// Every registered sub-tab by key. A key used by AddFunTab or OnTabSelectCallback must be in
    /// here, or the indexer throws KeyNotFoundException.
    /// </summary>
    private Dictionary<string, TabInfo> tabInfos;
	/// <summary>
	/// Background layout captured in Init, restored by OnTabItemChanged after the dongfu branch
	/// changes it.
	/// </summary>
	private Vector3 panelBgSpritePosition;
	private Vector3 panelBgSpriteScale;

    static private UITabViewController mCurrent = null;

	/// <summary>
	/// Selection carried between intensify content views, since each view is destroyed when its tab
	/// is left.
	/// </summary>
	struct IntensifyData
	{
		public object mExtraObject;
		public object mExtraObjectForEquip;
		public string mPetId;
	}
	
	private IntensifyData _intensifyData;
	
	/// <summary>
	/// Lets a caller seed the intensify selection before a tab loads. LoadTabContent copies it into
	/// the new view only when extraObject_ is non-null.
	/// </summary>
	public void SetIntensifyData(string petId_, object extraObject_, object extraObjectForEquip_)
	{
		_intensifyData.mPetId = petId_;
		_intensifyData.mExtraObject = extraObject_;
		_intensifyData.mExtraObjectForEquip = extraObjectForEquip_;
	}
	
	/// <summary>
	/// Order matters here: the background layout is captured before any branch changes it, and the
	/// sub-tab bar must exist before InitSubTabItems fills tabInfos, because AddFunTab needs both.
	/// A second instance logs an error and returns without building anything, which leaves its
	/// fields null.
	/// </summary>
	protected override void Init()
    {
        base.Init();

        if (mCurrent != null && mCurrent != this) {
            Debug.LogError("mCurrent was existed! , Error!");
            return;
        }

        mCurrent = this;

		mTabBarPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabBar") as GameObject;
		mPrefabHolder = new Dictionary<string, GameObject>(10);
		panelBgSpritePosition = panelBgSprite.transform.localPosition;
		panelBgSpriteScale = panelBgSprite.transform.localScale;
		_intensifyData = new IntensifyData();
		InitTabItems();
		InitSubTabBar();
		InitSubTabItems();
    }

    /// <summary>
    /// Clearing the static slot lets a later instance pass the guard in Init.
    /// </summary>
    void OnDestroy()
    {
        mCurrent = null;
		mPrefabHolder.Clear();
		mPrefabHolder = null;
		mTabBarPrefab = null;
    }
	
	/// <summary>
	/// Adds main buttons by rule. Packet is always added. Intensify needs its permission and no
	/// stand-alone mode. Pet needs its permission. Guild needs no stand-alone mode and a guild.
	/// </summary>
	private void InitTabItems()
	{
        _tabBar.AddItem(FUN_PACKET, "Prefabs/Module/MainView/TabButtons/Packet");


        if (!StandAloneModel.getCurrMode() && FunctionPermissionConst.intensify()) 
		{
			_tabBar.AddItem(FUN_INTENSIFY, "Prefabs/Module/MainView/TabButtons/Intensify");
		}

		if (FunctionPermissionConst.pet()) 
		{
			_tabBar.AddItem(FUN_PET, "Prefabs/Module/MainView/TabButtons/Pet");
		}

		if (!StandAloneModel.getCurrMode() && PlayerModel.Instance.hasGuild()) 
		{
			_tabBar.AddItem(FUN_GUILD, "Prefabs/Module/MainView/TabButtons/Guild");
		} 


		if (petBtnLbl == null) 
		{
			// The pet button is found under the child name given to its instantiated prefab. If
			// the pet button was not added, the lookup finds nothing and the sprite stays null.
			Transform petTrans = _tabBar.gameObject.transform.FindChild ("Pet(Clone)");
			GameObject go = petTrans != null ? petTrans.gameObject : null;  //Pet Label
			if(go != null) petBtnLbl = go.GetComponentInChildren<UISprite>();
		}
		
		if(petBtnLbl != null && StandAloneModel.getCurrMode())
		{
			petBtnLbl.spriteName = "alone_icon_lineUp";
		}
		else if(petBtnLbl != null)
		{
			petBtnLbl.spriteName = "hezhou";
		}
		// Resizes the sprite to its new image after the sprite name changes.
		if(petBtnLbl != null) petBtnLbl.MakePixelPerfect ();
	}

	/// <summary>
	/// If the tab bar prefab failed to load, this returns before _subTabBar is set and before
	/// _currTabType is initialized.
	/// </summary>
	private void InitSubTabBar()
	{
		var prefab = mTabBarPrefab;
		
		if (prefab == null) {
			GameDebuger.Log("prefab == null");
			return;
		}
		// The sub-tab bar is parented under container at a fixed local position; the position
		// values are layout constants.
		var subTabBarObj = NGUITools.AddChild(container.gameObject, prefab);
		subTabBarObj.transform.localPosition = new Vector3(-340, 156, -1);
		_subTabBar = subTabBarObj.GetComponent<UITabBar>();
		_subTabBar.Init(OnTabSelectCallback);
		
		_currTabType = string.Empty;
	}
	
	/// <summary>
	/// Content switch for a sub-tab key. An empty key destroys the current view and leaves no
	/// content. Repeating the current key does nothing. Any other key must be registered in
	/// tabInfos.
	/// </summary>
	public void OnTabSelectCallback(string tabType)
	{
		if (tabType == string.Empty) {
            if (_currTabView != null) {
                _currTabView.Destroy();
				_currTabView = null;
            }
			_currTabType = tabType;
			return;
        }

		if (_currTabType == tabType)
			return;
		
		if (_currTabView != null) 
		{
			// Before the old intensify view is destroyed, its pet id and extra objects are saved,
			// so the next intensify tab can restore them in LoadTabContent.
			if(FUN_INTENSIFY==ProxyMainModule.CurrFunType)
			{	
				IntensifyBaseController curView = _currTabView.GetComponent<IntensifyBaseController>();
				if (curView!=null)
				{
					_intensifyData.mExtraObject = curView.extraObject;
					_intensifyData.mExtraObjectForEquip =curView.extraObjectForEquip;
					_intensifyData.mPetId =curView.petId;
				}
			}
			
			_currTabView.Destroy();
		}
		
        _currTabType = tabType;
		
		TabInfo tabInfo = tabInfos[tabType];
		
		// Publishes the active sub-tab globally before the new view is built, so its InitView can
		// read it.
		ProxyMainModule.CurrTabType = _currTabType;
		
		// May be null if the prefab could not be spawned; later switches handle a null view.
		_currTabView = LoadTabContent(tabInfo.prefabPath, _currTabType);
	}

	/// <summary>
	/// Returns the cached prefab for a path, or spawns and caches it. A null spawn result is also
	/// cached, so later calls for that path return null without spawning again.
	/// </summary>
	private GameObject GetOrCreateTabContentPrefab(string prefabPath)
	{
		if (mPrefabHolder.ContainsKey(prefabPath)) {
			return mPrefabHolder[prefabPath];
		}
		
		var prefab = ResourcePoolManager.Instance.SpawnUIPrefab(prefabPath) as GameObject;
		mPrefabHolder.Add(prefabPath,prefab);
		return prefab;
	}
	
	/// <summary>
	/// Instantiates the content under contentLocator and makes sure it has a BaseTabContentView,
	/// adding a bare one if the prefab lacks it, before InitView receives the tab key.
	/// </summary>
	private BaseTabContentView LoadTabContent(string prefabPath,string tabType)
	{
		var prefab = GetOrCreateTabContentPrefab(prefabPath);
		
		if (prefab == null) {
			GameDebuger.Log("prefab == null");
			return null;
		}
		var subTabViewObj = NGUITools.AddChild(contentLocator, prefab);
		
		BaseTabContentView baseTabViewContentView = subTabViewObj.GetComponent<BaseTabContentView>();
		if (baseTabViewContentView == null) {
			baseTabViewContentView = subTabViewObj.AddComponent<BaseTabContentView>();
		}
		baseTabViewContentView.InitView(tabType);
	
		// 装备熔炉专用
		if(FUN_INTENSIFY==ProxyMainModule.CurrFunType)
		{	
			IntensifyBaseController itemView = subTabViewObj.GetComponent<IntensifyBaseController>();
			// Restores saved intensify state only when mExtraObject is set. For example, after
			// SetIntensifyData("p1", null, x), nothing is copied.
			if (itemView!=null&&_intensifyData.mExtraObject!=null)
			{
				itemView.extraObject = _intensifyData.mExtraObject;
				itemView.extraObjectForEquip =_intensifyData.mExtraObjectForEquip;
				itemView.petId = _intensifyData.mPetId;
			}
		}

		return baseTabViewContentView;
	}



	/// <summary>
	/// Registers every sub-tab key with its localized label and prefab path. The indexer in
	/// AddTabInfoToMap overwrites, so a later registration with the same key replaces an earlier
	/// one.
	/// </summary>
	private void InitSubTabItems()
	{
		
		tabInfos = new Dictionary<string, TabInfo>();

		AddTabInfoToMap (Tab_Player_Info,I18nMessagesManager.gettext("信息"),"Prefabs/Module/MainView/TabView/TabPlayerContent/PlayerInfoContentPane");
		AddTabInfoToMap (Tab_Player_Title,I18nMessagesManager.gettext("称号"),"Prefabs/Module/MainView/TabView/TabPlayerContent/PlayerTitleContentPane");
		AddTabInfoToMap (Tab_Player_Mount,I18nMessagesManager.gettext("坐骑"),"Prefabs/Module/MainView/TabView/TabPlayerContent/PlayerPetMountContentPane");

		AddTabInfoToMap (Tab_Achievement_Info, I18nMessagesManager.gettext("成就"), "Prefabs/Module/MainView/TabView/TabAchievementContent/AchievementPanel");
		AddTabInfoToMap (Tab_Achievement_Shop, I18nMessagesManager.gettext("成就领奖"), "Prefabs/Module/MainView/TabView/TabAchievementContent/AchievementShop");

		// Both cage keys share one prefab; OnTabItemChanged picks one of them by stand-alone mode.
		AddTabInfoToMap (Tab_Pet_Cage_Offline, I18nMessagesManager.gettext("队友"),"Prefabs/Module/MainView/TabView/TabPetContent/PetCageNavigatorContentPane");
		AddTabInfoToMap (Tab_Pet_Cage, I18nMessagesManager.gettext("妖笼"),"Prefabs/Module/MainView/TabView/TabPetContent/PetCageNavigatorContentPane");
		AddTabInfoToMap (Tab_Pet_Attribute, I18nMessagesManager.gettext("属性"),"Prefabs/Module/MainView/TabView/TabPetContent/PetPropertyNavigatorContentPane");
		AddTabInfoToMap (Tab_Pet_Equipment, I18nMessagesManager.gettext("装备"),"Prefabs/Module/MainView/TabView/TabPetContent/PetEquipment/PetEquipmentInfoContent");
		AddTabInfoToMap (Tab_Pet_Skill, I18nMessagesManager.gettext("技能"),"Prefabs/Module/MainView/TabView/TabPetContent/PetSkillContent/PetSkillInfo");
		AddTabInfoToMap (Tab_Pet_Trick, I18nMessagesManager.gettext("特技"), "Prefabs/Module/MainView/TabView/TabPetContent/PetTrickContent");
		AddTabInfoToMap (Tab_Pet_Team, I18nMessagesManager.gettext("阵型"),"Prefabs/Module/MainView/TabView/TabPetContent/PetLineUpInfo/PetLineUpInfoPanel");

		//背包
		var tabList = DataCache.getArrayByClsWithoutSort<com.obrevel.xy.modules.player.data.Tab>();
		if (tabList != null) 
		{
			foreach(com.obrevel.xy.modules.player.data.Tab item in tabList){
					if(item.type==1)
					{
						AddTabInfoToMap (item.key, item.name, "Prefabs/Module/MainView/TabView/TabPacketContent/PacketNavigatorContentPane");
					}
					else if(item.type==2){
						//关联类型
					}
			}
		}

        // Registered after the data-driven rows, so this entry wins if a data row uses the same
        // key.
        AddTabInfoToMap(Tab_Player_Talent, I18nMessagesManager.gettext("天赋"), "Prefabs/Module/MainView/TabView/TabPlayerContent/TalentUI/TalentContainer");

        AddTabInfoToMap(Tab_Mail_Friend, I18nMessagesManager.gettext("好友"), "Prefabs/Module/MainView/TabView/TabMailContent/FriendContentPanePrefab");
		AddTabInfoToMap (Tab_Mail_All, I18nMessagesManager.gettext("信件"), "Prefabs/Module/MainView/TabView/TabMailContent/MailContentPanePrefab");
		AddTabInfoToMap (Tab_Mail_System, I18nMessagesManager.gettext("系统"), "Prefabs/Module/MainView/TabView/TabMailContent/MailSystemContentPanePrefab");
		AddTabInfoToMap (Tab_Mail_Search, I18nMessagesManager.gettext("查找"), "Prefabs/Module/MainView/TabView/TabMailContent/FriendSearchContentPanePrefab");
		
		//QQ群
		AddTabInfoToMap (Tab_Guild_QQ, I18nMessagesManager.gettext("QQ群"), "Prefabs/Module/MainView/TabView/TabGuildContent/GuildQQContentPanePrefab");

		//帮会
		AddTabInfoToMap (Tab_Guild_Info, I18nMessagesManager.gettext("帮会信息"), "Prefabs/Module/MainView/TabView/TabGuildContent/GuildInfoPanel");
		AddTabInfoToMap (Tab_Guild_Member, I18nMessagesManager.gettext("帮会成员"), "Prefabs/Module/MainView/TabView/TabGuildContent/GuildMemberPanel");
		AddTabInfoToMap (Tab_Guild_Approval, I18nMessagesManager.gettext("审批列表"), "Prefabs/Module/MainView/TabView/TabGuildContent/GuildApprovalPanel");
		AddTabInfoToMap (Tab_Guild_Rank, I18nMessagesManager.gettext("帮会排行"), "Prefabs/Module/MainView/TabView/TabGuildContent/GuildRankPanel");
		AddTabInfoToMap (Tab_Guild_Diplomacy, I18nMessagesManager.gettext("帮会外交"), "Prefabs/Module/MainView/TabView/TabGuildContent/GuildDiplomacyPanel");
		
		//设置
		AddTabInfoToMap (Tab_Sys_Display, I18nMessagesManager.gettext("画质"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemSetDisplayContentPanePrefab");
		AddTabInfoToMap (Tab_Sys_Sound, I18nMessagesManager.gettext("声效"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemSetSoundContentPanePrefab");
		AddTabInfoToMap (Tab_Sys_Other, I18nMessagesManager.gettext("其他"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemSetOtherContentPanePrefab");
		AddTabInfoToMap (Tab_Sys_Tips, I18nMessagesManager.gettext("提示"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemTipsContentPanePrefab");
		AddTabInfoToMap (Tab_Sys_Account, I18nMessagesManager.gettext("管理"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemAccountContentPanePrefab");
		
		//装备熔炉
		AddTabInfoToMap (Fun_Intensify_Pet_Shengxing, I18nMessagesManager.gettext("升星"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/RisingStarContainer");
		AddTabInfoToMap (Fun_Intensify_Pet_Jianding, I18nMessagesManager.gettext("鉴定"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/DetermineContainer");
		AddTabInfoToMap (Fun_Intensify_Pet_Xilian, I18nMessagesManager.gettext("洗炼"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/BaptizeContainer");
		AddTabInfoToMap (Fun_Intensify_Pet_Xiangqian, I18nMessagesManager.gettext("镶嵌"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/EmbedContainer");
		AddTabInfoToMap (Fun_Intensify_Pet_Hecheng, I18nMessagesManager.gettext("合成"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/BlendContainer");
		AddTabInfoToMap (Fun_Intensify_Pet_Fenjie, I18nMessagesManager.gettext("分解"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/DecomposeContainer");
		AddTabInfoToMap (Fun_Intensify_Pet_MargeStar, I18nMessagesManager.gettext("融星"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/MergeStarContainer");
		

	}

	
	/// <summary>
	/// The transition and view lifecycle overrides below only defer to the base class.
	/// </summary>
	protected override UIViewTransition TransitionWhenAppear()
	{
		return base.TransitionWhenAppear();
	}
	
	protected override UIViewTransition TransitionWhenDisappear()
	{
		return base.TransitionWhenDisappear();
	}
	
	protected override void ViewDidAppear(bool animated_)
	{
		base.ViewDidAppear(animated_);
	}
	
	protected override void ViewDidDisappear (bool animated_)
	{
		base.ViewDidDisappear (animated_);
	}
	
	protected override void ViewWillAppear(bool animated_)
	{
		base.ViewWillAppear(animated_);
	}
	
	protected override void ViewWillDisappear (bool animated_)
	{
		base.ViewWillDisappear (animated_);
	}
	
	/// <summary>
	/// Rebuilds the sub-tab bar for a main function type. It clears the old buttons, counts the
	/// switch for asset unloading, and records the new type in ProxyMainModule. It then adds the
	/// sub-tabs allowed by permissions and mode and selects one. A pending _nextSubTabName
	/// overrides the default selection.
	/// </summary>
	private void OnTabItemChanged(string newType_)
	{
        UITabButton selectedBtn = null;
        _subTabBar.removeAllTab();

		bool isSwitchPanel = false;


		// The counter advances on every function switch, including the dongfu branch that returns
		// early.
		isSwitchPanel = CheckSwitchTimes ();

		// This tests the type being left, because CurrFunType is only updated below. Saved
		// intensify data survives only when leaving the intensify function and is cleared on the
		// switch after that.
		if(FUN_INTENSIFY!=ProxyMainModule.CurrFunType)
		{
			_intensifyData.mExtraObject = null;
			_intensifyData.mExtraObjectForEquip = null;
			_intensifyData.mPetId =null;
		}
		ProxyMainModule.CurrFunType = newType_;

		// Dongfu has a single hidden sub-tab and its own background layout. It returns before the
		// shared tail, so the saved background position is not restored on this path.
		if (newType_ == FUN_DONGFU) 
		{
			selectedBtn = AddFunTab(Tab_Dongfu_Main);
			if(selectedBtn != null) NGUITools.SetActive(selectedBtn.gameObject, false);
			panelBgSprite.transform.localPosition = new Vector3(10, 42, panelBgSprite.transform.localPosition.z);
			panelBgSprite.transform.localScale = new Vector3(775, 387, 1);

			_subTabBar.Reposition();
            _subTabBar.SetSelectTab(selectedBtn);
			RefreshPanel();

			// A pending sub-tab is consumed here only if it names the dongfu tab; any other
			// pending name stays for the next switch.
			if (!string.IsNullOrEmpty(_nextSubTabName) && _nextSubTabName == Tab_Dongfu_Main)
            {
                _nextSubTabName = string.Empty;
            }

			if(isSwitchPanel)
			{
				Resources.UnloadUnusedAssets ();
				System.GC.Collect();
			}
			return ;
		}

		if (newType_ == FUN_PLAYER) {
			// The info tab is always the default selection; the talent, title and mount tabs
			// depend on permissions and the player's grade.
			selectedBtn = AddFunTab(Tab_Player_Info);
			
			//天赋
			if ( this.CanShowTalentTab() )

                AddFunTab(Tab_Player_Talent);


            //称号
            if ( FunctionPermissionConst.playerTitle() )
            
                AddFunTab(Tab_Player_Title);


            //坐骑
            if ( FunctionPermissionConst.playerMount() )
            
                AddFunTab(Tab_Player_Mount);

        } 
        else if (newType_ == FUN_PET) {
			// Exactly one cage tab is added and selected, chosen by stand-alone mode.
			if(StandAloneModel.getCurrMode())
			{
				selectedBtn = AddFunTab(Tab_Pet_Cage_Offline);
			}else{
				selectedBtn = AddFunTab(Tab_Pet_Cage);
			}
			AddFunTab(Tab_Pet_Attribute);
			//装备
			if(FunctionPermissionConst.petEquipment())
					AddFunTab(Tab_Pet_Equipment);
			//技能
			if(FunctionPermissionConst.petSkill())
				 AddFunTab(Tab_Pet_Skill);
			//特技
			if(FunctionPermissionConst.petTrick())
				AddFunTab(Tab_Pet_Trick);
			//阵型
			if(FunctionPermissionConst.petTeam())
			     AddFunTab(Tab_Pet_Team);
		}
		else if (newType_ == FUN_PACKET)
		{

			var tabList = DataCache.getArrayByClsWithoutSort<com.obrevel.xy.modules.player.data.Tab>();
			// Sorts the cached list in place by order, so buttons appear in ascending order. The
			// row with order 1 becomes the default selection.
			tabList.Sort(delegate(com.obrevel.xy.modules.player.data.Tab lhs, com.obrevel.xy.modules.player.data.Tab rhs) {
				return lhs.order.CompareTo(rhs.order);
			});
			for(int i = 0;i < tabList.Count;i++){
				if(tabList[i].type==1){
					// In stand-alone mode, rows with tagId 3 or 5 are skipped.
					if(StandAloneModel.getCurrMode() 
						&& (tabList[i].tagId == 3 ||
						    tabList[i].tagId == 5)){
						continue;
					}
					if(tabList[i].order==1){
						selectedBtn = AddFunTab(tabList[i].key);
					}else{
                        AddFunTab(tabList[i].key);
					}
				}
			}
		}
        else if (newType_ == FUN_SOCIAL)
        {
            // Records an analytics event with a localized category and label on entering this
            // function; the guild and system branches do the same.
            UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的好友入口按钮"));
            //好友
            if (FunctionPermissionConst.friend())
            {
                // The friend tab is the default when permitted; otherwise the mail tab is.
                selectedBtn = AddFunTab(Tab_Mail_Friend);
				//信件
				AddFunTab(Tab_Mail_All);

            }else{
				//信件
				selectedBtn = AddFunTab(Tab_Mail_All);

			}
			//系统
			AddFunTab(Tab_Mail_System);
			//查找
			if(FunctionPermissionConst.friendSearch())
			     AddFunTab(Tab_Mail_Search);
			//qq群
			if(SocialFileModel.CheckCurrentChannel())
				AddFunTab(Tab_Guild_QQ);
		}
        else if (newType_ == FUN_GUILD) {
			UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的帮会按钮"));
			//信息
			selectedBtn = AddFunTab(Tab_Guild_Info);
			
			//成员
			AddFunTab(Tab_Guild_Member);

			// The approval tab appears only when the member record exists and its position has
			// isApproval equal to 1.
			if (GuildModel.Instance.getSelf() != null&&GuildModel.Instance.getSelf().playerPosition.isApproval==1)
			{
				AddFunTab(Tab_Guild_Approval);
			}
			
			AddFunTab(Tab_Guild_Rank);
			AddFunTab(Tab_Guild_Diplomacy);
        }
        else if (newType_ == FUN_SYS)
        {
            UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的设置入口按钮"));
            // The display tab is registered but not added here; sound is the default.
            selectedBtn = AddFunTab(Tab_Sys_Sound);

            AddFunTab(Tab_Sys_Other);

            AddFunTab(Tab_Sys_Tips);

            AddFunTab(Tab_Sys_Account);

		}
		else if(FUN_INTENSIFY == newType_) {
			// The first permitted tab in this fixed order becomes the default: identify, rising
			// star, baptize, embed, blend, decompose, merge star. If none is permitted,
			// selectedBtn stays null.
			if(FunctionPermissionConst.intensify_determine()){
				//鉴定
				var btn = AddFunTab(Fun_Intensify_Pet_Jianding);
				if(selectedBtn == null)
					selectedBtn = btn;
			}
			if(FunctionPermissionConst.intensify_risingStar()){
				//升星
				var btn = AddFunTab(Fun_Intensify_Pet_Shengxing);
                if(selectedBtn == null)
                    selectedBtn = btn;
			}
			if(FunctionPermissionConst.intensify_baptize()){
				//洗练
				var btn = AddFunTab(Fun_Intensify_Pet_Xilian);
                if(selectedBtn == null)
                    selectedBtn = btn;
			}
			if(FunctionPermissionConst.intensify_embed()){
				//镶嵌
				var btn = AddFunTab(Fun_Intensify_Pet_Xiangqian);
                if(selectedBtn == null)
                    selectedBtn = btn;
			}
			if(FunctionPermissionConst.intensify_blend()){
				//合成
				var btn = AddFunTab(Fun_Intensify_Pet_Hecheng);
                if(selectedBtn == null)
                    selectedBtn = btn;
			}
			if(FunctionPermissionConst.intensify_decompose()){
				//分解
				var btn = AddFunTab(Fun_Intensify_Pet_Fenjie);
                if(selectedBtn == null)
                    selectedBtn = btn;
			}
			if(FunctionPermissionConst.mergeStar())
			{
				var btn = AddFunTab(Fun_Intensify_Pet_MargeStar);
				if(selectedBtn == null)
					selectedBtn = btn;
			}
		}
			
		// Restores the background layout captured in Init, undoing any dongfu resize.
		Transform f = panelBgSprite.transform;
		f.localPosition = panelBgSpritePosition;
		f.localScale = panelBgSpriteScale;
		_subTabBar.Reposition();

		// An unknown pending key is dropped. An empty key also fails this lookup and simply stays
		// empty.
		if(!tabInfos.ContainsKey(_nextSubTabName)) {
			_nextSubTabName = String.Empty;
		}

		if (!string.IsNullOrEmpty(_nextSubTabName)) {
			// Uses the button that AddFunTab last stored for that key.
			var tabInfo = tabInfos[_nextSubTabName];
			selectedBtn = tabInfo.btn;
			_nextSubTabName = string.Empty;
		}

		_subTabBar.SetSelectTab(selectedBtn);

		// Unloads unused assets and forces a garbage collection only on the switches that
		// CheckSwitchTimes flags.
		if(isSwitchPanel)
		{
			Resources.UnloadUnusedAssets ();
			System.GC.Collect();
		}

		RefreshPanel();
	}

	/// <summary>
	/// Refreshes the root panel only when its object is active and the panel is enabled.
	/// </summary>
	private void RefreshPanel()
	{
		UIPanel pannel = GetComponent<UIPanel>();
		if (NGUITools.GetActive(pannel.gameObject) && pannel.enabled)
		{
			pannel.Refresh();
			
		}
	}

  
    /// <summary>
    /// The talent tab shows only when the player's grade reaches the highest playerGarde in the
    /// talent table. For example, rows with 20 and 35 give a limit of 35, so grade 30 gets false.
    /// An empty table leaves the limit at 0, so any grade of 0 or more gets true.
    /// </summary>
    private bool CanShowTalentTab() {

        if (!FunctionPermissionConst.talent()) return false;

        var data_talent_map = DataCache.getDicByCls<com.obrevel.xy.modules.player.data.Talent>();
        if (data_talent_map == null) return false;
        int limitGrade = 0;
        foreach (var kvp in data_talent_map)
        {

            com.obrevel.xy.modules.player.data.Talent t = kvp.Value;
            if (limitGrade < t.playerGarde)
                limitGrade = t.playerGarde;
        }

        int selfGrade = PlayerModel.Instance.GetPlayer().grade;
        if (selfGrade >= limitGrade)
            return true;
        else
            return false;
    }

	/// <summary>
	/// Stores the entry without a button; AddFunTab fills in btn later.
	/// </summary>
	private void AddTabInfoToMap(String type,String name,String prefabPath)
	{
		TabInfo tabInfo = new TabInfo ();
		tabInfo.type = type;
		tabInfo.name = name;
		tabInfo.prefabPath = prefabPath;
		
		tabInfos[type] = tabInfo;
	}

	private void onCloseBtn ()
	{
		ProxyMainModule.Close ();
	}
	
	/// <summary>
	/// Adds a button for a registered key and writes the updated struct copy back, because changing
	/// the local copy alone would not reach tabInfos.
	/// </summary>
	private UITabButton AddFunTab(string tabType)
	{
        TabInfo tabInfo = tabInfos[tabType];
        tabInfo.btn = _subTabBar.AddTab(tabInfo.name, tabType);
        tabInfos[tabType] = tabInfo;

        return tabInfos[tabType].btn;
	}

	/// <summary>
	/// Tears down the current content view only; the sub-tab bar and the prefab cache stay.
	/// </summary>
	public void Destroy ()
	{
		if (_currTabView != null) 
		{
			_currTabView.Destroy();
		}
	}

	/// <summary>
	/// Sets the pending sub-tab and then asks the main bar to jump to tabId. If _tabBar.IsStart is
	/// true after the jump, the pending name is dropped here, so a later OnTabItemChanged won't
	/// apply it.
	/// </summary>
	public void OpenSubTab (string tabId, string subTabName, bool animation)
	{
		_nextSubTabName = subTabName;
		_tabBar.jumpTab (tabId);
		if (_tabBar.IsStart) {
			_nextSubTabName = string.Empty;
		}
	}


	// 切换同时 : 对已加载的界面资源
	private bool CheckSwitchTimes()
	{
		mSwitchTimes ++;
		if (mSwitchTimes > NeedUnloadSwitchTimes)
		{
			mSwitchTimes = 0;
			
			return true;
		}

		return false;
	}

	//隐藏界面上所有的按钮
	public void HideAllMyTabBar()
	{
		// Does nothing when no main bar is assigned.
		if (_tabBar != null)
		{
			_tabBar.HideAllTabBar();
		}
	}


}
