/*
 * Renders one daily task row and runs its two buttons. The row shows the progress text, currency
 * and experience labels, and item cells for the rewards in the task's ItemConfig. The controller
 * creates the row, sets taskPanel and calls SetData; after a push it calls updateActiveProgress
 * and SetButtonState. The claim handler passes the stored notify to
 * ActiveManager.ReceiveDailyMissionReward. The go-to handler switches on the config's logicId to
 * open a module, start path finding to an NPC or show a tip. It then closes the daily mission
 * panel, except in the branches that return early.
 */
using UnityEngine;

using cn.gecko.player.data;

using cn.gecko.player.msg;

using com.obrevel.xy.modules;
using com.obrevel.xy.modules.active;
using com.obrevel.xy.modules.scene.dto;

using com.obrevel.xy.modules.active.data;
using com.obrevel.xy.modules.player.data;

using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.services;

using com.obrevel.xy.modules.active.dto;

//日常任务的单个item
public class DailyMissionItem : MonoBehaviour
{
    public UILabel mainLbl;
    public UILabel missionDescriptionLbl;
    public UILabel eXPLbl;
    public UILabel moneyLabel;
    public UILabel goldLabel;
    public GameObject trackBtn;
    public GameObject GetRewardBtn;
    public UILabel describeLbl;
    /// <summary>
    /// The notify last given to SetData. updateActiveProgress and the claim handler both read this
    /// object.
    /// </summary>
    public ActiveEventNotify activeEventNotify;
    /// <summary>
    /// Static config taken from the notify. Its name, count, itemConfigId, logicId and param drive
    /// the labels, rewards and go-to action.
    /// </summary>
    private ActiveEvent activeEvent;
    public UITable taskPanel;
    public GameObject dropOutTable;
    public GameObject _mark;

    public GameObject tweenObj;
    public GameObject tweenBg;
    public GameObject otherObj;
	public GameObject itemBg;

    /// <summary>
    /// The cell prefab is loaded once per row and cloned for each reward that is not a currency or
    /// experience. If the load fails, it stays null and only a log line records it.
    /// </summary>
    private GameObject itemSObj;

    private void Awake()
    {
        itemSObj = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;

        if (itemSObj == null)
        {
            GameDebuger.Log("Can't find ItemPrefab");
        }
    }

    /// <summary>
    /// Replaces the stored notify and redraws the whole row. It must run before
    /// updateActiveProgress or either click handler, since those read activeEvent.
    /// </summary>
    public void SetData(ActiveEventNotify notify)
    {
        activeEventNotify = notify;
        activeEvent = activeEventNotify.activeEvent;
        SetContent();
    }

    //设置任务与奖励数据
    private void SetContent()
    {
        // The tween object starts hidden each time content is drawn.
        tweenObj.SetActive(false);

        SetButtonState(activeEventNotify.finish);

        mainLbl.text = "[f8c460]【日常】";
        // Progress reads as the name, a space, then done over required. For example, a config
        // count of 5 with a notify count of 2 gives "name 2/5".
        missionDescriptionLbl.text = string.Concat(activeEvent.name, " ", activeEventNotify.count, "/", activeEvent.count);
        ItemConfig itemConfig =
            DataCache.getDtoByCls<ItemConfig>(activeEvent.itemConfigId);
        if (itemConfig == null)
        {
            Debug.LogWarning("DailyMissionItem get ItemConfig failed");
            // Returning here leaves the reward labels and dropOutTable as they were in the prefab,
            // but the buttons and progress text above are already set.
            return;
        }

        // itemId and itemCount are parallel lists, so itemCount must be at least as long as
        // itemId.
        for (int i = 0; i < itemConfig.itemId.Count; i++)
        {
            int itemId = itemConfig.itemId[i];
            int count = itemConfig.itemCount[i];

            // if is gold
            if (itemId == 1)
            {
                goldLabel.text = count.ToString();
                continue;
            }
            // if is money
            else if (itemId == 2)
            {
                moneyLabel.text = count.ToString();
                continue;
            }
            // if is contribution
            else if (itemId == 3)
            {
                continue;
            }
            // if is role exp , not a real item.
            else if (itemId == 4)
            {
                eXPLbl.text = count.ToString();
                continue;
            }
      else if (itemId == 5) // skill decisive point
      {
        continue;
      }

            // Every id not handled above becomes one cell under dropOutTable, carrying that id's
            // count from the parallel list.
            GameObject itemObj = NGUITools.AddChild(dropOutTable, itemSObj);
            ItemCell itemCell = itemObj.GetComponent<ItemCell>();
            PackItemDto data = new PackItemDto();
            data.item = DataCache.getDtoByCls<GeneralItem>(itemId) as XYItem;
            data.count = count;
            itemCell.setData(data);
        }

        // The table is laid out once, after all cells are added.
        dropOutTable.GetComponent<UITable>().Reposition();
    }

    /// <summary>
    /// Finished tasks show only the claim button; unfinished ones show only the go-to button.
    /// </summary>
    public void SetButtonState(bool finish)
    {
        // Exactly one of the two buttons is active at a time.
        if (finish)
        {
            NGUITools.SetActiveSelf(trackBtn, false);
            NGUITools.SetActiveSelf(GetRewardBtn, true);
        }
        else
        {
            NGUITools.SetActiveSelf(trackBtn, true);
            NGUITools.SetActiveSelf(GetRewardBtn, false);
        }
    }

    //点击领取按钮
    private void CallBackOnClickGetReward()
    {
        // The bool result is ignored. Success or failure arrives later through ActiveManager's
        // reward delegates, and a failure also shows a red tip there.
        ActiveManager.Instance.ReceiveDailyMissionReward(activeEventNotify);
    }

    //点击前往按钮
    private void CallBackOnClickTrack()
    {
        // Branches that return skip the Close at the end, so the panel stays open: cases 2, 7 and
        // 13 always, and cases 10 and 12 when the scene is refused. Every branch that breaks,
        // including case 14 and default, which do nothing, closes the panel.
        switch (activeEvent.logicId)
        {
            case 1:
                TipManager.AddGreenTip(I18nMessagesManager.gettext("选择一件装备进行鉴定"), -68);

                // Cases 1, 3 and 6 open the same equipment screen and differ only in the tip shown
                // first.
                ProxyMainModule.OpenIntensifyEquip();
                break;

            case 2://捉妖
                return;

            case 3:
                TipManager.AddGreenTip(I18nMessagesManager.gettext("选择一件装备进行洗炼"), -68);

                ProxyMainModule.OpenIntensifyEquip();
                break;

            case 4:
                TowerModel.Instance.OnClickTowerBtn();
                break;

            case 5:
                ProxyChallengeModule.Open();
                break;
            case 6:
                TipManager.AddGreenTip(I18nMessagesManager.gettext("选择一件装备进行强化"), -68);
                ProxyMainModule.OpenIntensifyEquip();
                break;

            case 7://世界怪物击杀一个
                TipManager.AddGreenTip(I18nMessagesManager.gettext("在西山昆仑、犬丘等野外场景进行随机怪战斗"), -68);
                return;

            case 8:
                FindNpcByActiveEventByParam(activeEvent);
                break;

            case 9:
                ProxyPetMixModule.Open();
                break;

            case 10:
                WorldModel worldModel = WorldManager.Instance.getWorldModel();
                // Scene types 8 and 3 are refused before opening the scene picker.
                if (worldModel.GetSceneDto().sceneMap.sceneType == 8 ||
                    worldModel.GetSceneDto().sceneMap.sceneType == 3) //不能在镐京和副本里面遁地，需要判断
                {
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("当前场景无法进行遁地"), -68);
                    return;
                }
                // When there is no main UI object or no controller on it, nothing opens, but the
                // panel still closes after the break.
                GameObject PlayerInfoPane = UIManager.Instance.GetMainUIObj();
                if (PlayerInfoPane != null)
                {
                    PlayerInfoPaneController playerInfoPaneController = PlayerInfoPane.GetComponent<PlayerInfoPaneController>();
                    if (playerInfoPaneController != null)
                    {
                        TipManager.AddGreenTip(I18nMessagesManager.gettext("选择一个副本遁地前往"), -68);
                        playerInfoPaneController.onScenesName();
                    }
                }
                break;

            case 11:
                FindNpcByActiveEventByParam(activeEvent);
                TipManager.AddGreenTip(I18nMessagesManager.gettext("正在寻找【镐京-沈问平】"), -68);
                // Case 11 closes the panel here and again after the switch.
                ProxySingleDailyMissionContent.Close();//问途自动寻路
                break;

            case 12://西山盗途
                WorldModel xishanWorldModel = WorldManager.Instance.getWorldModel();
                if (xishanWorldModel.GetSceneDto().sceneMap.id != 1700) //不是在西山昆仑，需要判断
                {
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("需要在西山昆仑才能进行引导"), -68);
                    return;
                }
                GameObject PlayerInfoPaneXS = UIManager.Instance.GetMainUIObj();
                if (PlayerInfoPaneXS != null)
                {
                    PlayerInfoPaneController playerInfoPaneController = PlayerInfoPaneXS.GetComponent<PlayerInfoPaneController>();

                    if (playerInfoPaneController != null)
                    {
                        TipManager.AddGreenTip(I18nMessagesManager.gettext("选择一个运镖玩家进行盗途"), -68);
                        // The picker reads CurrTabType when it opens, so it is set to 2 only for
                        // this call and then put back to 1.
                        ProxyMapAndScenesModule.CurrTabType = 2;
                        playerInfoPaneController.onScenesName();
                        ProxyMapAndScenesModule.CurrTabType = 1;
                    }
                }
                break;

            case 13:
                TipManager.AddGreenTip(I18nMessagesManager.gettext("在【镐京-沈问平】处进行问途可以获得迷宫卷轴"), -68);
                return;

            case 14://观星
                break;

            case 15://帮会
                WorldModel guildWorldModel = WorldManager.Instance.getWorldModel();
                // Inside the territory scene, path finding goes to the event's own NPC from param.
                // Elsewhere, a tip shows and path finding goes to the NPC id from static config.
                if (guildWorldModel.GetSceneDto().sceneMap.sceneType == (int)SceneType.Guild)
                {
                    FindNpcByActiveEventByParam(activeEvent);
                }
                else
                {
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("帮会任务在领地内领取"), -68);
                    MissionGuidePathFinder.Instance.FindNpcWithId(AppUtils.GetStaticConfigValue(XYStaticConfigs.GUILD_ADMIN_NPC, 0));
                }
                break;

            case 16://帮会技能灌溉。
                WaterGuildTrees(activeEvent);
                break;

            case 17://日常答题和空岛答题
                FindNpcByActiveEventByParam(activeEvent);
                break;

            case 18://跨服切磋
                ProxyCrossPvPModuel.Open();
                break;

            case 19://甄遇
                FindNpcByActiveEventByParam(activeEvent);
                break;

            case 20://召唤
                ProxyPetDrawModule.Open(null);
                break;

            case 21://神坛
                ProxyGodAltarModule.Open();
                break;

            case 22://常规捉妖惊喜
                TipManager.AddGreenTip(I18nMessagesManager.gettext("在战斗中捕捉一只妖灵"), -68);
                break;
      case 23: // 刻印：杀戮
        ProxyMainModule.OpenIntensifyRuby();
        break;

            default:
                break;
        }

        // Reached only through a break, so this close follows every action that did not return.
        ProxySingleDailyMissionContent.Close();
    }

    /// <summary>
    /// Path finding needs exactly one param, the NPC id; any other count only logs.
    /// </summary>
    private void FindNpcByActiveEventByParam(ActiveEvent activeEvent)
    {
        // A param list with zero or several entries never starts path finding. The task's go-to
        // then only logs, and the caller still closes the panel.
        if (activeEvent.param.Count == 1)
        {
            int npcId = activeEvent.param[0];
            MissionGuidePathFinder.Instance.FindNpcWithId(npcId);
        }
        else
        {
            GameDebuger.Log("@寻路数据错误,只支持在相关参数中加入一个参数");
        }
    }

    /// <summary>
    /// Inside the territory (scene type 5) the event's own NPC is used; elsewhere a static config
    /// value gives the NPC, and -1 skips path finding.
    /// </summary>
    private void WaterGuildTrees(ActiveEvent activeEvent)
    {
        int v_npcId = -1;
        if (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType == (int)SceneType.Guild) //在领地
        {
            FindNpcByActiveEventByParam(activeEvent);
            return;
        }
        else
        {
            v_npcId = AppUtils.GetStaticConfigValue(XYStaticConfigs.GUILD_ADMIN_NPC, 0);
        }

        if (v_npcId != -1)
        {
            MissionGuidePathFinder.Instance.FindNpcWithId(v_npcId);
        }
    }

    /// <summary>
    /// Refreshes only the progress text from the stored notify, so SetData must have run first.
    /// </summary>
    public void updateActiveProgress()
    {
        missionDescriptionLbl.text = string.Concat(activeEvent.name, " ", activeEventNotify.count, "/", activeEvent.count);
    }

    //点击箭头动效
    private void ClickItem()
    {
        // Each click turns the arrow mark half a turn about Z, so two clicks bring it back to
        // where it started.
        Transform markTransform = _mark.transform;
        markTransform.Rotate(0, 0, 180);
    }
}
