/*
 * Builds a tabbed panel whose tabs depend on a function type, permissions and stand-alone mode,
 * and shows one tab's content at a time. InitMainView collects TabInfo entries, adds one tab-bar
 * button per entry in that order, records each button in tabButtonDic, and selects either the
 * requested tab or the first one. The tab bar reports selections to OnTabSelectCallback, which
 * destroys the current content view and instantiates the chosen tab's prefab under contentPlanel,
 * reusing prefabs cached by path. SetSelectTabButton lets outside code switch tabs by type, and
 * OnCloseView destroys the current view before closing through the proxy.
 */
using UnityEngine;
using System.Collections.Generic;

public class SingleDailyMissionContent : MonoBehaviour
{

    /// <summary>
    /// Tab type keys. Each is stored in TabInfo.tabType, used as a tabButtonDic key and passed to
    /// BaseTabContentView.InitView, so the keys added within one panel must differ.
    /// </summary>
    public const string Tab_Daily_Active = "Tab_Daily_Active";
    public const string Tab_Daily_Accumulative = "Tab_Daily_Accumulative";
    public const string Tab_Daily_Mission = "Tab_Daily_Mission";
    public const string Tab_Daily_HardMission = "Tab_Daily_HardMission";
    public const string Tab_Daily_BossList = "Tab_Daily_BossList";
    public const string Tab_Daily_AcceptedTask = "Tab_Daily_AcceptedTask";
    public const string Tab_Daily_AcceptAboutTask = "Tab_Daily_AcceptAboutTask";

    public const string Tab_Player_Info = "Tab_Player_Info";
    public const string Tab_Player_Title = "Tab_Player_Title";
    public const string Tab_Player_Mount = "Tab_Player_Mount";

    public const string Tab_Achievement_Info = "Tab_Achievement_Info";
    public const string Tab_Achievement_Shop = "Tab_Achievement_Shop";

    public const string Tab_Social_Friend = "Tab_Social_Friend";
    public const string Tab_Social_MaillAll = "Tab_Social_MaillAll";
    public const string Tab_Social_MaillSys = "Tab_Social_MaillSys";
    public const string Tab_Social_Search = "Tab_Social_Search";
    public const string Tab_Social_QQ = "Tab_Social_QQ";
    public const string Tab_Sys_Sound = "Tab_Sys_Sound";
    public const string Tab_Sys_Other = "Tab_Sys_Other";
    public const string Tab_Sys_Tips = "Tab_Sys_Tips";
    public const string Tab_Sys_Account = "Tab_Sys_Account";
    public const string Tab_Sys_Gift = "Tab_Sys_Gift";  //礼包入口


    /// <summary>
    /// Parent under which each tab's content prefab is instantiated.
    /// </summary>
    public GameObject contentPlanel;
    public UITabBar tabBar;
    /// <summary>
    /// Optional; when assigned it is spun every frame in Update.
    /// </summary>
    public Transform pingpangSprite;

    /// <summary>
    /// Type of the tab whose content is currently shown. OnTabSelectCallback compares against it so
    /// that reselecting the same tab does not reload it.
    /// </summary>
    private string currTabType;
    private string tempTabType;
    private BaseTabContentView currTabView;

    /// <summary>
    /// Maps a prefab path to the object returned by the pool. It is recreated on each InitMainView.
    /// </summary>
    private Dictionary<string, GameObject> mPrefabHolder;
    /// <summary>
    /// Created lazily by AddToTabInfoList. Its order is the order of the tab-bar buttons.
    /// </summary>
    private List<TabInfo> tabInfoList;

    public Dictionary<string, UITabButton> tabButtonDic;

    private void Awake()
    {
        // Created in Awake so it exists before InitMainView fills it and before SetSelectTabButton
        // reads it.
        tabButtonDic = new Dictionary<string, UITabButton>();
    }

    void Update()
    {
        if (pingpangSprite != null)
            pingpangSprite.Rotate(0, 0, -0.2f);
    }

    /// <summary>
    /// The attributes make _type optional for callers, defaulting to null, which means "select the
    /// first tab." Only the tab types added for _functionType can be selected.
    /// </summary>
    public void InitMainView([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(null)] string _type, string _functionType)
    {
        switch (_functionType)
        {
            case ProxySingleDailyMissionContent.function_type_Daily:
                // Both daily-instance tabs depend on the same dailyInstance permission.
                if (FunctionPermissionConst.dailyInstance())
                {
                    AddToTabInfoList(Tab_Daily_Mission, I18nMessagesManager.gettext("普通"), "Prefabs/Module/MainView/TabView/TabDailyContent/CopyUI/TabCopyInfoController");
                }
                if (FunctionPermissionConst.dailyInstance())
                {
                    AddToTabInfoList(Tab_Daily_HardMission, I18nMessagesManager.gettext("困难"), "Prefabs/Module/MainView/TabView/TabDailyContent/CopyUI/TabHardCopyInfoController");
                }
                break;
            case ProxySingleDailyMissionContent.function_type_Boss:

                if (FunctionPermissionConst.dailyBoss())
                {
                    AddToTabInfoList(Tab_Daily_BossList, I18nMessagesManager.gettext("Boss列表"), "Prefabs/Module/MainView/TabView/TabDailyContent/BossListUI/TabBossListController");
                }
                break;
            case ProxySingleDailyMissionContent.function_type_Mission:
                // The daily-active tab needs the vitality permission and must be outside
                // stand-alone mode. The accepted-task and acceptable-task tabs are always added.
                if (FunctionPermissionConst.dailyVitality() && !StandAloneModel.getCurrMode())
                {
                    AddToTabInfoList(Tab_Daily_Active, I18nMessagesManager.gettext("日常"), "Prefabs/Module/MainView/TabView/TabDailyContent/ActiveUI/DailyMissionContainer");
                }
                AddToTabInfoList(Tab_Daily_AcceptedTask, I18nMessagesManager.gettext("已接"), "Prefabs/Module/MainView/TabView/TabDailyContent/MissionTask/PlayerMissionWorkInfo");
                AddToTabInfoList(Tab_Daily_AcceptAboutTask, I18nMessagesManager.gettext("可接"), "Prefabs/Module/MainView/TabView/TabDailyContent/MissionTask/PlayerAcceptAboutMissionInfo");
                break;
            case ProxySingleDailyMissionContent.function_type_Player:
                AddToTabInfoList(Tab_Player_Info, I18nMessagesManager.gettext("信息"), "Prefabs/Module/MainView/TabView/TabPlayerContent/PlayerInfoContentPane");
                // In stand-alone mode the achievement, achievement-shop and system-mail tabs take
                // the place of the title and mount tabs.
                if (!StandAloneModel.getCurrMode())
                {
                    if (FunctionPermissionConst.playerTitle())
                    {
                        AddToTabInfoList(Tab_Player_Title, I18nMessagesManager.gettext("称号"), "Prefabs/Module/MainView/TabView/TabPlayerContent/PlayerTitleContentPane");
                    }
                    if (FunctionPermissionConst.playerMount())
                    {
                        AddToTabInfoList(Tab_Player_Mount, I18nMessagesManager.gettext("坐骑"), "Prefabs/Module/MainView/TabView/TabPlayerContent/PlayerPetMountContentPane");
                    }
                }
                else
                {
                    AddToTabInfoList(Tab_Achievement_Info, I18nMessagesManager.gettext("成就"), "Prefabs/Module/MainView/TabView/TabAchievementContent/AchievementPanel");
                    AddToTabInfoList(Tab_Achievement_Shop, I18nMessagesManager.gettext("成就领奖"), "Prefabs/Module/MainView/TabView/TabAchievementContent/AchievementShop");
                    AddToTabInfoList(Tab_Social_MaillSys, I18nMessagesManager.gettext("系统信件"), "Prefabs/Module/MainView/TabView/TabMailContent/MailSystemContentPanePrefab");
                }

                break;
            case ProxySingleDailyMissionContent.function_type_Social:
                if (FunctionPermissionConst.friend())
                {
                    AddToTabInfoList(Tab_Social_Friend, I18nMessagesManager.gettext("好友"), "Prefabs/Module/MainView/TabView/TabMailContent/FriendContentPanePrefab");
                }
                AddToTabInfoList(Tab_Social_MaillAll, I18nMessagesManager.gettext("信件"), "Prefabs/Module/MainView/TabView/TabMailContent/MailContentPanePrefab");
                AddToTabInfoList(Tab_Social_MaillSys, I18nMessagesManager.gettext("系统"), "Prefabs/Module/MainView/TabView/TabMailContent/MailSystemContentPanePrefab");
                if (FunctionPermissionConst.friendSearch())
                {
                    AddToTabInfoList(Tab_Social_Search, I18nMessagesManager.gettext("查找"), "Prefabs/Module/MainView/TabView/TabMailContent/FriendSearchContentPanePrefab");
                }
                // The QQ group tab is added only when SocialFileModel.CheckCurrentChannel returns
                // true.
                if (SocialFileModel.CheckCurrentChannel())
                {
                    AddToTabInfoList(Tab_Social_QQ, I18nMessagesManager.gettext("QQ群"), "Prefabs/Module/MainView/TabView/TabGuildContent/GuildQQContentPanePrefab");
                }
                break;
            case ProxySingleDailyMissionContent.function_type_Sys:
                AddToTabInfoList(Tab_Sys_Sound, I18nMessagesManager.gettext("声效"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemSetSoundContentPanePrefab");
                AddToTabInfoList(Tab_Sys_Other, I18nMessagesManager.gettext("其他"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemSetOtherContentPanePrefab");
                AddToTabInfoList(Tab_Sys_Tips, I18nMessagesManager.gettext("提示"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemTipsContentPanePrefab");
                AddToTabInfoList(Tab_Sys_Account, I18nMessagesManager.gettext("管理"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemAccountContentPanePrefab");
                // The gift tab needs both the systemGift permission and a mode that is not
                // stand-alone.
                if (FunctionPermissionConst.systemGift() && !StandAloneModel.getCurrMode())
                {
                    AddToTabInfoList(Tab_Sys_Gift, I18nMessagesManager.gettext("礼包"), "Prefabs/Module/MainView/TabView/TabSysContent/SystemGiftContentPanePrefab");
                }
                break;
        }

        mPrefabHolder = new Dictionary<string, GameObject>();

        UITabButton firstTab = null;
        UITabButton _tab = null;
        // The callback is registered before any AddTab, so the selection made at the end of this
        // method reaches OnTabSelectCallback.
        tabBar.Init(OnTabSelectCallback);

        // Example: tabs [A, B, C] with _type "B". A is added as a plain tab, B matches and becomes
        // firstTab, and C is added in the outer else branch. With _type null or empty, A becomes
        // firstTab.
        for (int i = 0; i < tabInfoList.Count; i++)
        {
            if (firstTab == null)
            {
                if (!string.IsNullOrEmpty(_type))
                {
                    if (tabInfoList[i].tabType == _type)
                    {
                        firstTab = tabBar.AddTab(tabInfoList[i].tabName, tabInfoList[i].tabType);
                        _tab = firstTab;
                    }
                    else
                    {
                        _tab = tabBar.AddTab(tabInfoList[i].tabName, tabInfoList[i].tabType);
                    }
                }
                else
                {
                    firstTab = tabBar.AddTab(tabInfoList[i].tabName, tabInfoList[i].tabType);
                    _tab = firstTab;
                }
            }
            else
            {
                _tab = tabBar.AddTab(tabInfoList[i].tabName, tabInfoList[i].tabType);
            }

            // Dictionary.Add throws if the tab type is already a key, so each type may be added
            // only once per instance.
            tabButtonDic.Add(tabInfoList[i].tabType, _tab);
        }

        // When _type names no tab in the list, firstTab stays null: no tab is selected and no
        // content is loaded.
        if (firstTab != null)
        {
            tabBar.SetSelectTab(firstTab);
        }
    }

    void OnTabSelectCallback(string _type)
    {
        if (_type == currTabType)
        {
            return;
        }
        TabInfo tabInfo = null;

        // Linear search; the first entry with a matching type wins.
        for (int i = 0; i < tabInfoList.Count; i++)
        {
            if (tabInfoList[i].tabType == _type)
            {
                tabInfo = tabInfoList[i];
                break;
            }
        }

        // The previous view is destroyed before the new one loads, so at most one content view
        // sits under contentPlanel.
        if (currTabView != null)
        {
            currTabView.Destroy();
            currTabView = null;
        }
        currTabType = _type;
        // currTabView stays null if LoadTabContent fails, while currTabType already holds the new
        // type.
        currTabView = LoadTabContent(tabInfo);
    }

    private BaseTabContentView LoadTabContent(TabInfo _tabInfo)
    {
        // Returns null without creating anything when the pool gives no prefab; the caller then
        // holds no view.
        GameObject prefab = GetOrCreateTabContentPrefab(_tabInfo.prefabPath);
        if (prefab == null)
        {
            Debug.Log("prefab == null");
            return null;
        }
        GameObject go = NGUITools.AddChild(contentPlanel, prefab);
        BaseTabContentView tabView = go.GetComponent<BaseTabContentView>();
        // The component is added when the prefab lacks it, so InitView always has a target.
        if (tabView == null)
        {
            tabView = go.AddComponent<BaseTabContentView>();
        }
        tabView.InitView(_tabInfo.tabType);
        return tabView;
    }

    private GameObject GetOrCreateTabContentPrefab(string prefabPath)
    {
        prefabPath = prefabPath;
        // A null result is cached as well, so later requests for that path return null without
        // asking the pool again.
        if (mPrefabHolder.ContainsKey(prefabPath))
        {
            return mPrefabHolder[prefabPath];
        }
        else
        {
            GameObject ret = ResourcePoolManager.Instance.SpawnUIPrefab(prefabPath) as GameObject;
            mPrefabHolder.Add(prefabPath, ret);
            return ret;
        }
    }

    /// <summary>
    /// Called once per tab, in display order, from the switch in InitMainView.
    /// </summary>
    private void AddToTabInfoList(string _tabType, string _tabName, string _prefabPath)
    {
        if (tabInfoList == null)
        {
            tabInfoList = new List<TabInfo>();
        }
        TabInfo info = new TabInfo();
        info.tabType = _tabType;
        info.tabName = _tabName;
        info.prefabPath = _prefabPath;

        tabInfoList.Add(info);
    }

    private void OnCloseView()
    {
        // currTabView can be null after a failed load or when no tab was selected.
        if (currTabView != null)
        {
            currTabView.Destroy();
        }
        // Closing is delegated to the proxy after the content view is gone.
        ProxySingleDailyMissionContent.Close();
    }

    /// <summary>
    /// Does nothing for an unknown type or before InitMainView has added buttons. If the tab bar
    /// already reported the selection, the direct OnTabSelectCallback call returns at the
    /// currTabType check.
    /// </summary>
    public void SetSelectTabButton(string _tabType)
    {
        if (tabButtonDic != null && tabButtonDic.Count > 0)
        {
            if (tabButtonDic.ContainsKey(_tabType))
            {
                tabBar.SetSelectTab(tabButtonDic[_tabType]);
                OnTabSelectCallback(_tabType);
            }
        }
    }

    /// <summary>
    /// One entry per tab: its key, its localized button caption and the resource path of its
    /// content prefab.
    /// </summary>
    public class TabInfo
    {
        public string tabType;
        public string tabName;
        public string prefabPath;
    }
}
