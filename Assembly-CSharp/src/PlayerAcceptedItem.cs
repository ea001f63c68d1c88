/*
 * Fills one accepted-mission row and holds its click handlers. SetData stores the mission dto and
 * SetMissionContent fills the row: the title, the condition lines, the description and the
 * rewards. As it goes, it grows the backgrounds and moves lower widgets by the measured text
 * bounds, then hides the description block. Missions of types 3 and 4 take their reward and
 * description text from SetCycleMissioDescribe instead. The give-up and track handlers act on the
 * stored dto. A finished give-up destroys the row and tells the parent table, which the creating
 * list assigns, to reposition.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.copy.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using cn.gecko.player.msg;
using cn.gecko.player.data;
using com.obrevel.xy.modules;

public class PlayerAcceptedItem : MonoBehaviour
{
    /// <summary>
    /// Compared with mission.type in ClickGiveUpMisson; the switch in SetMissionContent tests the
    /// same value as the literal 1.
    /// </summary>
    public const int MissionType_Trunk = 1;
    /// <summary>
    /// 条目头
    /// </summary>
    public UILabel mainLbl;
    /// <summary>
    /// 任务描述
    /// </summary>
    public UILabel missionDescriptionLbl;
    /// <summary>
    /// 经验
    /// </summary>
    public UILabel eXPLbl;
    /// <summary>
    /// 金币
    /// </summary>
    public UILabel moneyLabel;
    public GameObject goldGroup;
    public UILabel goldLabel;
    public GameObject giveUpBtn;
    public UILabel describeLbl;
    /// <summary>
    /// Set by SetData and read by the give-up and track handlers and by both fill methods, so
    /// SetData must run before any of them.
    /// </summary>
    public PlayerMissionDto playerMissionDto;
    /// <summary>
    /// Not set by SetData; the creating list assigns it right after SetData, and only
    /// AfterGiveUpMission reads it.
    /// </summary>
    public UITable taskPanel;
    /// <summary>
    /// Parent for reward item cells; SetMissionContent adds one child per non-currency reward and
    /// then asks its UITable to reposition.
    /// </summary>
    public GameObject dropOutTable;
    /// <summary>
    /// Arrow that ClickItem flips by 180 degrees and that SetMissionContent moves down by half the
    /// condition text's height.
    /// </summary>
    public GameObject _mark;
    /// <summary>
    /// Its parent holds the description block; SetMissionContent stretches this object by the
    /// description height and deactivates the parent at the end.
    /// </summary>
    public GameObject tweenBg;
    public GameObject otherObj;
    public GameObject itemBg;

    //帮派任务奖赏相关
    public GameObject guildRewardGroup;
    public UILabel assetsLabel;          //安赏值
    public UILabel contributionLabel;    //贡献值
   
    /// <summary>
    /// Cell prefab loaded in Awake and cloned for each reward item; it stays null if the load
    /// fails.
    /// </summary>
    private GameObject itemSObj;
    private void Awake()
    {
        // Loaded once per row; SetMissionContent clones it into dropOutTable for each reward whose
        // id is not one of the label ids.
        itemSObj = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
        if (itemSObj == null)
        {
            GameDebuger.Log("Can't Find ItemSprite", true);
            return;
        }
    }

    /// <summary>
    /// 放弃任务
    /// </summary>
    private void ClickGiveUpMisson()
    {
        // Type 1 is refused with a red tip before any request is sent; SetMissionContent also
        // disables the button collider for types 1, 6 and 7.
        if (playerMissionDto.mission.type == MissionType_Trunk)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("主线任务不能放弃"));
            return;
        }

        // Cycle missions other than type 4 ask for confirmation first, since the prompt warns that
        // giving up resets the cycle count. Type 4 and non-cycle missions are given up at once.
        // Every path passes AfterGiveUpMission as the callback.
        if (playerMissionDto.mission is CycleMission)
        {
            if (playerMissionDto.mission.type == 4)
            {
                MissionManager.Instance.GiveMission(playerMissionDto, AfterGiveUpMission);
            }
            else
            {
                WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("放弃任务将会使循环次数清零，是否确定？"), I18nMessagesManager.gettext("放弃任务"), delegate()
                {
                    MissionManager.Instance.GiveMission(playerMissionDto, AfterGiveUpMission);
                }, null, null, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);
            }
        }
        else
        {
            MissionManager.Instance.GiveMission(playerMissionDto, AfterGiveUpMission);
        }       
    }

    private void AfterGiveUpMission()
    {
        // Destroys the whole row, then flags the parent table so the remaining rows close the gap
        // on its next layout pass; taskPanel must already be assigned, which the list does after
        // SetData.
        NGUITools.Destroy(gameObject);
        taskPanel.repositionNow = true;
    }
    /// <summary>
    /// 追踪任务
    /// </summary>
    private void ClickTrackMission()
    {
        // Without a dto the click does nothing.
        if (playerMissionDto == null) return;
        // Closes the mission window and sets the guide's mission-mark flag before path finding
        // starts.
        ProxySingleDailyMissionContent.Close();
        MissionGuidePathFinder.Instance.InMissionMark = true;
        // Guild cycle missions go through FindGuildMissionNpc, which may route to a fixed NPC
        // first; all others go to the dto's own NPC.
        if (JudgeIsGuildMission(playerMissionDto))
        {
            FindGuildMissionNpc(playerMissionDto);
        }
        else 
        {
            if (playerMissionDto != null)
            {
                MissionGuidePathFinder.Instance.FindMissionDtoNpc(playerMissionDto);
            }
        }
        // Logs an analytics event, then refreshes the mission guide for the same dto after the
        // path request.
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("任务追踪"), I18nMessagesManager.gettext("点击任务界面的追踪"));	
		MissionGuidePathFinder.Instance.UpdateMissioGuide(playerMissionDto);	
    }

    /// <summary>
    /// 点击Item，箭头指示移动
    /// </summary>
    private void ClickItem()
    {
        // Each click turns the arrow half a turn, so two clicks restore its starting angle.
        Transform tran = _mark.transform;
        tran.Rotate(0, 0, 180);
    }
    /// <summary>
    /// 判断当前的任务是否是帮派任务
    /// </summary>
    /// <param name="_dto"></param>
    /// <returns></returns>
    public static bool JudgeIsGuildMission(PlayerMissionDto _dto)
    {
        if (_dto != null)
        {
            // True only for a non-null dto whose mission is a CycleMission with cycleMissionTypeId
            // 2; a null dto, a null mission or any other mission class gives false.
            if ((_dto.mission as CycleMission) != null)
            {
                CycleMission mission = (_dto.mission as CycleMission);
                if (mission.cycleMissionTypeId == 2)
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// 帮派任务寻路处理
    /// </summary>
    /// <param name="_dto"></param>
    public static void FindGuildMissionNpc(PlayerMissionDto _dto)
    {
        if (_dto != null)
        {
            // Reads the current scene's map; with no map the method returns without any path
            // finding.
            SceneMap map = WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap;
            if (map == null) return;
            // Status 2 outside a Guild-type scene routes to the NPC whose id comes from the
            // GUILD_ADMIN_NPC static config, with 0 as the fallback id. Inside a guild scene, or
            // for any other status, the dto's own path is used.
            if (_dto.status == 2) //总门口的大使
            {
                if (map.sceneType != (int)SceneType.Guild)
                {
                    MissionGuidePathFinder.Instance.FindNpcWithId(AppUtils.GetStaticConfigValue(XYStaticConfigs.GUILD_ADMIN_NPC, 0));
                }
                else
                {
                    MissionGuidePathFinder.Instance.FindPath(_dto);
                }
            }
            else  //逐步完成任务   
            {
                MissionGuidePathFinder.Instance.FindPath(_dto);
            }    
        }
    }
    /// <summary>
    /// 设置小条目任务描述
    /// </summary>
    public void SetData( PlayerMissionDto playerMissionDto_)
    {
        // Stores the dto and fills the row at once. Each call adds the measured heights to the
        // current scales and positions again and appends new reward cells.
        playerMissionDto = playerMissionDto_;
        SetMissionContent();
    }

    /// <summary>
    /// 设置条目内容
    /// </summary>
    private void SetMissionContent()
    {
        // In stand-alone mode the gold group is hidden, though reward id 1 below still writes its
        // label.
        if (StandAloneModel.getCurrMode()) {
		    goldGroup.SetActive(false);	
        }
        // Sets the title from a translated prefix per type, with the trailing "[-]" closing the
        // color markup that the prefix opens. Types 1, 6 and 7 also turn off the give-up collider
        // and gray its label to (166, 166, 166). Any other type leaves the title unchanged.
        switch (playerMissionDto.mission.type)
        {
            //新手任务
            case 0:
                mainLbl.text = I18nMessagesManager.gettext("[f8c460]【新手】：") + playerMissionDto.mission.name + "[-]";
                break;
            //主线任务
            case 1:
                mainLbl.text = I18nMessagesManager.gettext("[f8c460]【主线】：") + playerMissionDto.mission.name + "[-]";
                giveUpBtn.GetComponent<BoxCollider>().enabled = false;
                giveUpBtn.transform.FindChild("Label").GetComponent<UILabel>().color = new Color(166 / 255f, 166 / 255f, 166 / 255f);
                break;
            //支线任务
            case 6:
                giveUpBtn.GetComponent<BoxCollider>().enabled = false;
                giveUpBtn.transform.FindChild("Label").GetComponent<UILabel>().color = new Color(166 / 255f, 166 / 255f, 166 / 255f);
                mainLbl.text = I18nMessagesManager.gettext("[f8c460]【支线】：") + playerMissionDto.mission.name + "[-]";
                break;
            case 2:
                mainLbl.text = I18nMessagesManager.gettext("[f8c460]【支线】：") + playerMissionDto.mission.name + "[-]";
                break;
            //日常任务
            case 3:
                // Type 3 is read as a CycleMission; the title shows the cycle type's name, then
                // the model's progress over the total, e.g. "(3/10)".
                CycleMission mission = playerMissionDto.mission as CycleMission;
                string countStr = MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId) + "/"
                    + MissionManager.Instance.GetMinssionModel().GetCycleTotalCount(mission.cycleMissionTypeId);
                mainLbl.text = string.Format(I18nMessagesManager.gettext("[f8c460]【{0}】:"), mission.cycleMissionType.name) + playerMissionDto.mission.name + "[-] (" + countStr + ")";
                break;
            //悬赏任务
            case 4:
                string missionProgress = string.Empty;
                CycleMission bountyMission = playerMissionDto.mission as CycleMission;
                int sumCount = MissionManager.Instance.GetMinssionModel().GetCycleTotalCount(bountyMission.cycleMissionTypeId);
                int progress = MissionManager.Instance.GetMinssionModel().GetCycleProgress(bountyMission.cycleMissionTypeId);
                // Progress is capped at the total for display: progress 12 of 10 shows "10/10",
                // while progress 4 of 10 shows "4/10".
                if (progress <= sumCount)
                {
                    missionProgress = progress + "/" + sumCount;
                }
                else
                {
                    missionProgress = sumCount + "/" + sumCount;
                }
                mainLbl.text = I18nMessagesManager.gettext("[f8c460]【悬赏】：") + playerMissionDto.mission.name + "[-] (" + missionProgress + ")";
                break;
            case 7:
                giveUpBtn.GetComponent<BoxCollider>().enabled = false;
                giveUpBtn.transform.FindChild("Label").GetComponent<UILabel>().color = new Color(166 / 255f, 166 / 255f, 166 / 255f);
                mainLbl.text = I18nMessagesManager.gettext("[f8c460]【穹途】：") + playerMissionDto.mission.name + "[-]";
                break;
            case 5:
                mainLbl.text = I18nMessagesManager.gettext("[f8c460]【穹途】：") + playerMissionDto.mission.name + "[-]";
                break;
            default:
                break;
        }

        // Starts as null, so with no submit conditions the description label receives null.
        string htmlString = null;
        List<SubmitCondition> subConditions = playerMissionDto.mission.submitConditions.submitConditionArray;
        // Builds one line per configured condition, joined by newlines with none after the last.
        // Condition i is paired with completion i. When there are fewer completions, e.g. 3
        // conditions and 2 completions, the third uses a new empty SubmitCondition as its
        // progress.
        for (int i = 0; i < playerMissionDto.mission.submitConditions.submitConditionArray.Count; i++)
        {
            if (i < playerMissionDto.completions.submitConditionArray.Count)
            {
                SubmitCondition cond = playerMissionDto.completions.submitConditionArray[i];
                SubmitCondition condM = playerMissionDto.mission.submitConditions.submitConditionArray[i];
                if (i == playerMissionDto.mission.submitConditions.submitConditionArray.Count - 1)
                    htmlString += MissionConditionUtil.GetConditionHtml(cond, condM, playerMissionDto);
                else
                    htmlString += MissionConditionUtil.GetConditionHtml(cond, condM, playerMissionDto) + "\n";

            }
            else
            {
                SubmitCondition cond = new SubmitCondition();
                SubmitCondition condM = playerMissionDto.mission.submitConditions.submitConditionArray[i];
                if (i == playerMissionDto.mission.submitConditions.submitConditionArray.Count - 1)
                    htmlString += MissionConditionUtil.GetConditionHtml(cond, condM, playerMissionDto);
                else
                    htmlString += MissionConditionUtil.GetConditionHtml(cond, condM, playerMissionDto) + "\n";
            }
        }

        missionDescriptionLbl.text = htmlString;

		// Measures the condition text block and takes half its height (extents.y). The item
		// background's y scale grows by that amount, while the arrow and the description block's
		// parent move down by it, so the description sits below the grown text.
		Bounds bds = NGUIMath.CalculateRelativeWidgetBounds(missionDescriptionLbl.transform.parent);
        //调整描述部分区框
        itemBg.transform.localScale = new Vector3(itemBg.transform.localScale.x, itemBg.transform.localScale.y + bds.extents.y, itemBg.transform.localScale.z); ;
        _mark.transform.localPosition = new Vector3(_mark.transform.localPosition.x, _mark.transform.localPosition.y - bds.extents.y, _mark.transform.localPosition.z);
		tweenBg.transform.parent.localPosition = new Vector3(tweenBg.transform.parent.localPosition.x, tweenBg.transform.parent.localPosition.y - bds.extents.y, tweenBg.transform.localPosition.z);
        //调整任务描述区框
        if (playerMissionDto.mission.type == 3 ||
            playerMissionDto.mission.type == 4)
        {
            // Types 3 and 4 fill the description and reward labels in SetCycleMissioDescribe;
            // other types show the plain mission description.
            SetCycleMissioDescribe(this, playerMissionDto);
        }
        else
        {
            describeLbl.text = playerMissionDto.mission.description;
        }

        // Measured after the description text is set, so the full height (size.y, not extents)
        // both grows tweenBg and pushes otherObj down.
        Bounds bg = NGUIMath.CalculateRelativeWidgetBounds(describeLbl.transform.parent);
        tweenBg.transform.localScale = new Vector3(tweenBg.transform.localScale.x, tweenBg.transform.localScale.y + bg.size.y, tweenBg.transform.localScale.z);
        otherObj.transform.localPosition = new Vector3(otherObj.transform.localPosition.x, otherObj.transform.localPosition.y - bg.size.y, otherObj.transform.localPosition.z);

        //物品/金币/经验
        List<ItemDto> list = new List<ItemDto>();
        // Female players get rewardArray, and every other gender gets maleRewardArray.
        if (PlayerModel.Instance.GetPlayer().gender == Gender.FEMALE)
            list = playerMissionDto.mission.submitRewards.rewardArray;
        else
            list = playerMissionDto.mission.submitRewards.maleRewardArray;

        // Item ids 1 to 5 are currencies or values shown in labels, and 3 and 5 are skipped. For
        // type 3 quests and bounty rows from a refresh dto, ids 2 and 4 are left alone because
        // SetCycleMissioDescribe fills those labels. Any other id becomes a cell in dropOutTable.
        foreach (ItemDto dto in list)
        {
            if (dto.itemId == 1)
            {
               // Id 1 always writes the gold label, even when the group was hidden above.
               goldLabel.text = ""+dto.itemCount;
            }
            else if (dto.itemId == 2)
            {
                if (playerMissionDto.mission.type != 3 && !(playerMissionDto is PlayerCycleRefreshMissonDto))
                {
                    moneyLabel.text = "" + dto.itemCount;
                }
            }
            else if (dto.itemId == 3)
            {
            }
            else if (dto.itemId == 4)
            {
                if (playerMissionDto.mission.type != 3 && !(playerMissionDto is PlayerCycleRefreshMissonDto))
                {
                    eXPLbl.text = "" + dto.itemCount;
                }
            }
            else if (dto.itemId == 5)
            {
            }
            else
            {
                // A reward with no item data shows a red tip with its id and adds no cell.
                if (dto.item == null)
                {
                    TipManager.AddRedTip(I18nMessagesManager.gettext("任务奖励配置错误， 没有物品id") + dto.itemId);
                }
                else
                {
                    GameObject dropItemTSB = dropOutTable;
                    // Each reward item gets a new ItemCell under dropOutTable, built from the
                    // prefab loaded in Awake and holding the item and its count.
                    GameObject itemTSB = NGUITools.AddChild(dropItemTSB, itemSObj);
                    PackItemDto itemDto = new PackItemDto();
                    itemDto.item = dto.item as XYItem;
                    itemDto.count = dto.itemCount;
                    itemTSB.GetComponent<ItemCell>().setData(itemDto);
                }
            }
        }

        // Repositions the reward cells, then hides the description block as the last step, after
        // every measurement above.
        dropOutTable.GetComponent<UITable>().repositionNow = true;
        tweenBg.transform.parent.gameObject.SetActive(false);
    }
    /// <summary>
    /// 赏金和日常任务信息填充
    /// </summary>
    /// <param name="item"></param>
    /// <param name="dto"></param>
    private void SetCycleMissioDescribe(PlayerAcceptedItem item, PlayerMissionDto dto)
    {
        // The mission is read as a CycleMission for all branches, including the formulas and the
        // reward-count suffix.
        CycleMission mission = dto.mission as CycleMission;
        // For cycle type 2 the guild reward group is shown, and both values grow linearly with
        // current progress as factor1 * progress + factor2, e.g. 5 * 3 + 10 = 25.
        if (mission.cycleMissionTypeId == 2)
        {
            NGUITools.SetActiveSelf(item.guildRewardGroup, true);
            int asset = (mission.cycleMissionType.guildAssetsFactor1
                        * MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId)
                        + mission.cycleMissionType.guildAssetsFactor2);
            item.assetsLabel.text = asset.ToString();
            int contribution = (mission.cycleMissionType.contributionFactor1
                        * MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId)
                        + mission.cycleMissionType.contributionFactor2);
            item.contributionLabel.text = contribution.ToString();
        }
        // Type 4 takes experience and silver from BountyMissionsInfoView by the dto's rewardLevel,
        // but only for a PlayerCycleRefreshMissonDto; a plain dto leaves both labels as they were.
        if (dto.mission.type == 4)
        {
            PlayerCycleRefreshMissonDto cycleDto = dto as PlayerCycleRefreshMissonDto;
            if (cycleDto != null)
            {
                int level = cycleDto.rewardLevel;
                item.eXPLbl.text = BountyMissionsInfoView.GetExpInMissionForCycle(level).ToString();
                item.moneyLabel.text = BountyMissionsInfoView.GetSliverInMissionForCycle(level).ToString();
            }
        }
        else
        {
            //银两
            int level = PlayerModel.Instance.GetPlayer().grade;
            // Silver and experience scale with the square of the player's grade and use integer
            // division by 10000. For example, grade 50, progress 3, factor2 2 and factor1 100 give
            // 50*50*(3+2)*100/10000 = 125.
            item.moneyLabel.text = (level * level * (MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId) + mission.cycleMissionType.silverFactor2) * mission.cycleMissionType.silverFactor1 / 10000).ToString();
            //经验
            item.eXPLbl.text = (level * level * (MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId) + mission.cycleMissionType.expFactor2) * mission.cycleMissionType.expFactor1 / 10000).ToString();
        }
        //任务描述
        List<SubmitCondition> subList = dto.completions.submitConditionArray;
        // A null completion list leaves the description label with whatever text it already held.
        if (subList == null)
            return;
        // Each recognised condition class overwrites describeLbl, so when several match, the last
        // one wins; unrecognised classes change nothing. Every branch appends the same suffix,
        // showing the extra-reward interval and the current progress.
        for (int i = 0; i < subList.Count; i++)
        {
            if (subList[i] is SubmitCondition_23)
            {
                SubmitCondition_23 subMission = subList[i] as SubmitCondition_23;

                // Every 'S' in the description becomes the scene name, with the province name in
                // parentheses when there is one, or a single space when the scene is not cached.
                // Every 'N' becomes the name of subMission.npcMonster.
                SceneMap map = DataCache.getDtoByCls<SceneMap>(subMission.sceneId);
                string describe = null;
                if (map == null)
                {
                    describe = dto.mission.description.Replace("S", " ");
                }
                else
                {
                    if (map.provinceMap == null)
                    {
                        describe = dto.mission.description.Replace("S", map.name);
                    }
                    else
                    {
                        describe = dto.mission.description.Replace("S", map.name + "(" + map.provinceMap.name + ")");
                    }
                }
                describe = describe.Replace("N", subMission.npcMonster.name);
                describe = describe + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
                item.describeLbl.text = describe;
            }
            else if (subList[i] is SubmitCondition_24)
            {
                SubmitCondition_24 subMission = subList[i] as SubmitCondition_24;
                SceneMap map = DataCache.getDtoByCls<SceneMap>(subMission.sceneId);
                string describe = null;
                if (map == null)
                {
                    describe = dto.mission.description.Replace("S", " ");
                }
                else
                {
                    if (map.provinceMap == null)
                    {
                        describe = dto.mission.description.Replace("S", map.name);
                    }
                    else
                    {
                        describe = dto.mission.description.Replace("S", map.name + "(" + map.provinceMap.name + ")");
                    }
                }
                // Uses the same scene substitution. 'N' becomes the collected item's name only
                // when the collection parameter has an item; otherwise the letter stays.
                NpcCollectionParam_1 param1 =subMission.npcCollection.logicParam as NpcCollectionParam_1;
                GeneralItem item1 = param1.item;
                if (item1 != null)
                {
                    describe = describe.Replace("N", item1.name);
                }
                describe = describe + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
                item.describeLbl.text = describe;
            }
            else if (subList[i] is SubmitCondition_25)
            {
                SubmitCondition_25 subMission = subList[i] as SubmitCondition_25;
                string describe = string.Empty;
                // Shows only the suffix, without the mission description.
                describe = describe + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
                item.describeLbl.text = describe;
            }
            else if (subList[i] is SubmitCondition_26)
            {
                string describe = string.Empty;
                SubmitCondition_26 subMission = subList[i] as SubmitCondition_26;
                SceneMap map = DataCache.getDtoByCls<SceneMap>(subMission.sceneId);

                if (map == null)
                {
                    // Unlike the two branches above, a missing scene removes 'S' rather than
                    // putting a space, and 'N' is replaced only when the NPC is cached.
                    describe = dto.mission.description.Replace("S", string.Empty);
                }
                else
                {
                    if (map.provinceMap == null)
                    {
                        describe = dto.mission.description.Replace("S", map.name);
                    }
                    else
                    {
                        describe = dto.mission.description.Replace("S", map.name + "(" + map.provinceMap.name + ")");
                    }
                }
                Npc npc = DataCache.getDtoByCls<Npc>(subMission.npcId);
                if (npc != null)
                {
                    describe = describe.Replace("N", npc.name);
                }
                describe = describe + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
                item.describeLbl.text = describe;
            }
            else if (subList[i] is SubmitCondition_35)
            {
                string describe = string.Empty;
                SubmitCondition_35 subMission = subList[i] as SubmitCondition_35;
                // Without a cached copy the description is dropped and only the suffix shows; with
                // one, 'S' becomes the copy's name.
                Copy copy = DataCache.getDtoByCls<Copy>(subMission.copyId);
                if (copy != null)
                {
                    describe = dto.mission.description.Replace("S", copy.name);
                }
                item.describeLbl.text = describe + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
            }
            else if (subList[i] is SubmitCondition_36)
            {
                SubmitCondition_36 subMission = subList[i] as SubmitCondition_36;
                // SubmitCondition_36, _39, _40 and _41 all show the unchanged description plus the
                // suffix.
                item.describeLbl.text = dto.mission.description + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
            }
            else if (subList[i] is SubmitCondition_37)
            {
                string describe = string.Empty;
                SubmitCondition_37 subMission = subList[i] as SubmitCondition_37;
                // 'N' becomes the equipment name; without equipment only the suffix shows.
                // SubmitCondition_38 below does the same.
                if (subMission.equipment != null)
                {
                    describe = dto.mission.description.Replace("N", subMission.equipment.name);
                }
                item.describeLbl.text = describe + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
            }
            else if (subList[i] is SubmitCondition_38)
            {
                string describe = string.Empty;
                SubmitCondition_38 subMission = subList[i] as SubmitCondition_38;
                if (subMission.equipment != null)
                {
                    describe = dto.mission.description.Replace("N", subMission.equipment.name);
                }
                item.describeLbl.text = describe + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
            }
            else if (subList[i] is SubmitCondition_39)
            {
                SubmitCondition_39 subMission = subList[i] as SubmitCondition_39;
                item.describeLbl.text = dto.mission.description + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
            }
            else if (subList[i] is SubmitCondition_40)
            {
                SubmitCondition_40 subMission = subList[i] as SubmitCondition_40;
                item.describeLbl.text = dto.mission.description + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
            }
            else if (subList[i] is SubmitCondition_41)
            {
                SubmitCondition_41 subMission = subList[i] as SubmitCondition_41;
                item.describeLbl.text = dto.mission.description + string.Format(I18nMessagesManager.gettext("[4bff39](每完成{0}次可获得额外奖励，当前第{1}次"), mission.cycleMissionType.extraRewardCount, MissionManager.Instance.GetMinssionModel().GetCycleProgress(mission.cycleMissionTypeId));
            }
            
        }
    }
}
