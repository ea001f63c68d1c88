/*
 * Fills one entry of a mission list with a mission's title, NPC, scene, target text and rewards,
 * and lets the player path-find to that NPC. There are three ways to fill it: SetData with a
 * PlayerMissionDto for regular missions, SetData with an NpcCycleMission for cycle missions, and
 * SetCycleRefresMission for the grade-based bounty entry. Each of them can store the NPC it
 * resolves in the npc field, which FindGuidNpc later reads. For regular missions SetData loads the
 * item-cell prefab first and then runs SetMissionName, SetNpcName and SetMissionDescription in
 * that order. The description step grows the backgrounds to fit the target text and clones reward
 * cells from that prefab.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.mission.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

public class AcceptAboutItem : MonoBehaviour {
	
	#region ComponentField
	public UILabel missionName;
	
	public UILabel sceneNameLbl;
	
	public UILabel NpcNameLbl;
	
	public UILabel TagetLbl;
	
	public UILabel ExpLbl;
    
    public UILabel tongbeiLbl;
	
    public GameObject goldGroup;

    public UILabel goldLbl;
	
	public UILabel underLineLbl;

	public GameObject drowpanel;
	
	public GameObject otherObj;
	
	public GameObject itemBg;
	
	public GameObject tweenBg;

	public GameObject upDownBtn;

    public GameObject findNpcObj;
	#endregion
	
	#region MemberField

    private Npc npc;//任务的Npc

	/// <summary>
	/// Loaded by SetData(PlayerMissionDto). InitDorwOutPanel clones it once for each reward whose
	/// id falls outside 1 to 5.
	/// </summary>
	private GameObject itemSObj;//item 的预制资源
	
	private GameObject labelWithUnderLinePrefab;//高亮的标签预制件
	
	private LabelWithUnderLine labelWithUnderLine;
	
	/// <summary>
	/// Built by SetMissionDescription with one condition line per submit condition, joined by
	/// newlines and with no newline after the last line.
	/// </summary>
	private string missionTargetStr;
	
	#endregion
	
	
	void Awake()
	{
	
	}

    /// <summary>
    /// Standalone mode hides the gold group before any other check, so the group is hidden even
    /// when the mission is missing. A null mission only clears the experience label and the label
    /// that shows reward id 2. If the item-cell prefab cannot be spawned, the method logs and stops
    /// before any title, NPC or description is written, because InitDorwOutPanel needs that prefab.
    /// </summary>
    public void SetData(PlayerMissionDto missionDto)
    {
        //在单机情况下隐藏金币组
        if (StandAloneModel.getCurrMode())
        {
            goldGroup.SetActive(false);
        }  

		if (missionDto.mission == null)
        {
			ExpLbl.text = string.Empty;
			tongbeiLbl.text = string.Empty;
			return;
        }

		itemSObj = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
		
		if (itemSObj == null)
		{
			GameDebuger.Log("Can't Find ItemCellPrefab",true);
			return;
		}
		
		
		SetMissionName(missionDto);

        // SetNpcName stores the accept NPC in the npc field, and FindGuidNpc uses that field as
        // its target.
        SetNpcName(missionDto);

		SetMissionDescription(missionDto);
    }

    /// <summary>
    /// The title shows the cycle type name and a submitted/total count, so 3 submitted out of 10
    /// gives "(3/10)". If the type is not in DataCache, the title label keeps its previous text.
    /// </summary>
    public void SetData(NpcCycleMission npcCycleMission)
    {
		CycleMissionType cycleMissionType = DataCache.getDtoByCls<CycleMissionType>(npcCycleMission.cycleMissionTypeId);

		string cycleMissionCountStr = MissionManager.Instance.GetMinssionModel().GetCycleSubmitCount(npcCycleMission.cycleMissionTypeId) + "/" + MissionManager.Instance.GetMinssionModel().GetCycleTotalCount(npcCycleMission.cycleMissionTypeId);

        if(cycleMissionType != null)
        {
			missionName.text = "[f8c460]" + I18nMessagesManager.gettext("【循环】") + cycleMissionType.name +" (" + cycleMissionCountStr + ")";
        }



        // SetGuidNpc may swap in a guild NPC for cycle type 2, and the result becomes the
        // path-finding target. If it is null, the scene, NPC and target labels are left untouched.
        npc = SetGuidNpc(npcCycleMission);

		if (npc == null)
		{
			return;
		}

		SceneMap sceneMap = DataCache.getDtoByCls<SceneMap>(npc.sceneId);
		if(sceneMap != null)
		{
			// When the scene belongs to a province, the province name is appended in parentheses
			// after the scene name.
			if(sceneMap.provinceMap == null)
				sceneNameLbl.text = "[2aff00]" + sceneMap.name;
			else
				sceneNameLbl.text = "[2aff00]" + sceneMap.name + "(" + sceneMap.provinceMap.name + ")";
		}


        SetNpcNameLabel(npc.name);


        TagetLbl.text = npc.description;
		
		// Cycle entries show no rewards, so the reward area and the expandable panel are hidden.
		otherObj.SetActive(false);

        tweenBg.transform.parent.gameObject.SetActive(false);
    }

    /// <summary>
    /// 根据等级刷悬赏任务
    /// </summary>
    public void SetCycleRefresMission()
    {
		// Picks the first interval, in DataCache order, whose inclusive minGrade to maxGrade range
		// contains the player's grade. With intervals 1–29 and 30–49, a grade-30 player gets the
		// NPC of the second interval. If no interval matches, or the NPC's scene is not cached,
		// the method returns and leaves every label and the npc field unchanged.
		List<CycleRefreshGradeInterval> cycleRefreshGradeIntervals = DataCache.getArrayByClsWithoutSort<CycleRefreshGradeInterval>();

		Npc cycleRefreshNpc = null;

		for(int i = 0; i < cycleRefreshGradeIntervals.Count; i++)
		{
			if(cycleRefreshGradeIntervals[i].minGrade <= PlayerModel.Instance.GetPlayer().grade && PlayerModel.Instance.GetPlayer().grade <= cycleRefreshGradeIntervals[i].maxGrade)
			{
				cycleRefreshNpc = DataCache.getDtoByCls<Npc>(cycleRefreshGradeIntervals[i].accpetMissionNpcId);
				break;
			}
		}

		if (cycleRefreshNpc == null)
		{
			return;
		}

		SceneMap sceneMap = DataCache.getDtoByCls<SceneMap>(cycleRefreshNpc.sceneId);

		if (sceneMap == null)
		{
			return;
		}

		// npc is assigned only after both lookups succeed, so a failed lookup leaves the previous
		// FindGuidNpc target in place.
		npc = cycleRefreshNpc;
		missionName.text = I18nMessagesManager.gettext("[f8c460]【循环】悬赏任务");
		sceneNameLbl.text = "[2aff00]" + sceneMap.name;
        TagetLbl.text = npc.description;

		SetNpcNameLabel(cycleRefreshNpc.name);
		otherObj.SetActive(false);
		tweenBg.transform.parent.gameObject.SetActive(false);
    }

    /// <summary>
    /// 根据循环任务的不同要求，指向不同的npc
    /// </summary>
    /// <param name="_npCycleMission"></param>
    /// <returns></returns>
    private Npc SetGuidNpc(NpcCycleMission _npCycleMission)
    {
        // Only cycle type 2 can be redirected. When the current scene map is known and is not a
        // guild scene, the NPC from AppUtils.GetGuildNpcForMission is used if one exists. In a
        // guild scene, without a scene map, without a guild NPC, or for any other type, the cycle
        // mission itself is returned as the Npc.
        if (_npCycleMission.cycleMissionTypeId == 2)
        {
            if (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap != null)
            {
                if (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType == (int)SceneType.Guild)
                {
                    return _npCycleMission;
                }
                else
                {
                    Npc guildNpc = AppUtils.GetGuildNpcForMission();
                    if(guildNpc != null)
                    {
                        return guildNpc;
                    }

                    return _npCycleMission;
                }
            }
            else
            {
                return _npCycleMission;
            }
        }
        else
        {
            return _npCycleMission;
        }
    }

    public void FindGuidNpc()
    {
		// Does nothing until one of the setters has stored an NPC. Otherwise it closes the daily
		// mission panel and then starts path-finding toward npc.
		if (npc != null)
		{
			ProxySingleDailyMissionContent.Close();
			MissionGuidePathFinder.Instance.FindNpc(npc,true);
		}
    }

    void SetNpcName(PlayerMissionDto missionDto)
    {
        // The accept NPC becomes the path-finding target and fills the NPC and scene labels.
        // Without an accept NPC, both labels are cleared.
        Npc npc = missionDto.mission.acceptNpc;

		

        if (npc != null)
        {
            this.npc = npc;
			SetNpcNameLabel(npc.name);
            SceneMap sceneMap = DataCache.getDtoByCls<SceneMap>(npc.sceneId);
			// A missing scene returns here, which also skips the repeatType 2 overrides below.
			if (sceneMap == null)
			{
				return;
			}
            sceneNameLbl.text = "[2aff00]" + sceneMap.name;
        }
        else
        {
			SetNpcNameLabel(string.Empty);
			sceneNameLbl.text = string.Empty;
        }

        // For repeatType 2, a non-zero mission sceneId replaces the scene label, without the green
        // colour prefix. Each SubmitCondition_26 whose NPC is cached then overwrites the NPC
        // label, so the last one wins. The npc field still holds the accept NPC.
        if (missionDto.mission.repeatType == 2)
        {
            if (missionDto.mission.sceneId != 0)
            {
                SceneMap sceneMap = DataCache.getDtoByCls<SceneMap>(missionDto.mission.sceneId);
                sceneNameLbl.text = sceneMap.name;
            }

            for (int index = 0, j = missionDto.mission.submitConditions.submitConditionArray.Count; index < j; index++)
            {
                SubmitCondition_26 submitCondition_26 = missionDto.mission.submitConditions.submitConditionArray[index] as SubmitCondition_26;
                if (submitCondition_26 != null)
                {
                    Npc npc1 = DataCache.getDtoByCls<Npc>(submitCondition_26.npcId);
                    if (npc1 != null)
                    {
						SetNpcNameLabel(npc1.name);
                    }

                }
            }
        }
    }

    /// <summary>
    /// The title is gold when JudgeMissionGradeAndPlayerGrade returns true and grey otherwise. It
    /// is followed by a type tag and the mission name. Types 1, 2 or 6, 0, and 5 or 7 each get
    /// their own tag; any other type leaves the title label unchanged.
    /// </summary>
    void SetMissionName(PlayerMissionDto missionDto)
    {
        string colorStr = null;

        if (JudgeMissionGradeAndPlayerGrade(missionDto))
        {
            colorStr = "[f8c460]";
        }
        else
        {
            colorStr = "[aba8a2]";
        }

        if (colorStr == null)
        {
            colorStr = "[f8c460]";
        }

        if (missionDto.mission.type == 1)
        {
			// For type 1, a player below the limit grade also sees that grade in red. For example,
			// limit 30 for a grade-25 player appends "(30)".
			int missionLimitGrae = MissionManager.Instance.GetMinssionModel().GetTrunkMissonLimitGrade(missionDto.mission);
            if (PlayerModel.Instance.GetPlayer().grade >= missionLimitGrae)
            {
                missionName.text = colorStr + I18nMessagesManager.gettext("【主线】") + missionDto.mission.name;
            }
            else
            {
				missionName.text = colorStr + string.Format(I18nMessagesManager.gettext("【主线】{0} [ff4b4b]({1})级"), missionDto.mission.name, missionLimitGrae);
            }
            
        }
        else if (missionDto.mission.type == 2 || missionDto.mission.type == 6)
        {
            missionName.text = colorStr + I18nMessagesManager.gettext("【支线】") + missionDto.mission.name;
        }
        else if (missionDto.mission.type == 0)
        {
            missionName.text = colorStr + I18nMessagesManager.gettext("【新手】") + missionDto.mission.name;
        }
        else if (missionDto.mission.type == 5 || missionDto.mission.type == 7)
        {
            missionName.text = colorStr + I18nMessagesManager.gettext("【穹途】") + missionDto.mission.name;
        }

    }

    /// <summary>
    /// Only the first AcceptCondition_1 decides. It returns false when the player's grade is above
    /// minGrade + 5 and true otherwise: with minGrade 10, grade 15 gives true and grade 16 gives
    /// false. A mission with no such condition counts as in range.
    /// </summary>
    bool JudgeMissionGradeAndPlayerGrade(PlayerMissionDto missionDto)
    {
        for (int index = 0; index < missionDto.mission.acceptConditions.acceptConditionArray.Count; index++)
        {
            AcceptCondition_1 acceptCondition = missionDto.mission.acceptConditions.acceptConditionArray[index] as AcceptCondition_1;

            if (acceptCondition == null)
            {
                continue;
            }

            {
               if (acceptCondition.minGrade + 5 < PlayerModel.Instance.GetPlayer().grade)//开发状态要求和设定不同
                {
                    return false;
                }
               //可接任务的等级范围开发状态和设定不同
               else if (acceptCondition.minGrade + 5 >= PlayerModel.Instance.GetPlayer().grade)
                {
                    return true;
                }
            }

        }
        return true;

    }

    void SetMissionDescription(PlayerMissionDto missionDto)
    {
        // Limit_24 missions show their plain description and hide the reward area, so they skip
        // the target lines, the resizing and the reward cells.
        if (missionDto.mission.type == (int)MissionType.Limit_24)
        {
            TagetLbl.text = missionDto.mission.description;

            otherObj.SetActive(false);
        }
        else
        {
			if(missionDto == null || missionDto.mission == null || missionDto.mission.submitConditions == null)
			{
				return;
			}

			// Each mission submit condition is paired by index with the player's progress entry.
			// For example, with three conditions and progress for only two, the third condition is
			// rendered against a new empty SubmitCondition.
			List<SubmitCondition> submitConditionList = missionDto.mission.submitConditions.submitConditionArray;
			for (int index = 0, count = submitConditionList.Count; index < count; index++)
			{
				if (index < missionDto.completions.submitConditionArray.Count)
				{
					SubmitCondition playerSubmitCondition = missionDto.completions.submitConditionArray[index];
					SubmitCondition submitCondition = missionDto.mission.submitConditions.submitConditionArray[index];
					
					if (index == missionDto.mission.submitConditions.submitConditionArray.Count - 1)
					{
						missionTargetStr += MissionConditionUtil.GetConditionHtml(playerSubmitCondition,submitCondition,missionDto);
					}
					else
					{
						missionTargetStr = missionTargetStr + MissionConditionUtil.GetConditionHtml(playerSubmitCondition,submitCondition,missionDto) + "\n";
					}
				}
				//如果任务进度中不包含该任务目标，将该任务目标设为完成
				else
				{
					SubmitCondition playerSubmitCondition = new SubmitCondition();
					SubmitCondition submitCondition = missionDto.mission.submitConditions.submitConditionArray[index];
					if (index == missionDto.mission.submitConditions.submitConditionArray.Count - 1)
					{
						missionTargetStr += MissionConditionUtil.GetConditionHtml(playerSubmitCondition,submitCondition,missionDto);
					}
					else
					{
						missionTargetStr = missionTargetStr + MissionConditionUtil.GetConditionHtml(playerSubmitCondition,submitCondition,missionDto) + "\n";
					}
				}

			}
			
			TagetLbl.text = missionTargetStr;
			
			// The bounds of the label's parent drive the layout. The item background grows by half
			// the content height (extents.y), and the arrow and the panel holding tweenBg move
			// down by that same amount.
			Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(TagetLbl.transform.parent);
			
			//重置背景的大小
			Transform bgTransForm = itemBg.transform;
			bgTransForm.localScale = new Vector3(bgTransForm.localScale.x, bgTransForm.localScale.y + bounds.extents.y, bgTransForm.localScale.z);
			
			//重置箭头的位置
			upDownBtn.transform.localPosition = new Vector3(upDownBtn.transform.localPosition.x,upDownBtn.transform.localPosition.y - bounds.extents.y, upDownBtn.transform.localPosition.z);
			
			
			tweenBg.transform.parent.localPosition = new Vector3(tweenBg.transform.parent.localPosition.x, tweenBg.transform.parent.localPosition.y - bounds.extents.y, tweenBg.transform.localPosition.z);
			
			Transform tweenBgTransForm = tweenBg.transform;
			// Bounds are taken again. The tween background grows by the full content height and
			// otherObj moves down by it, which places the reward area below the text.
			Bounds tweenBounds1 = NGUIMath.CalculateRelativeWidgetBounds(TagetLbl.transform.parent);
			tweenBgTransForm.localScale = new Vector3(tweenBgTransForm.localScale.x, tweenBgTransForm.localScale.y + tweenBounds1.size.y, tweenBgTransForm.localScale.z);
			
			otherObj.transform.localPosition = new Vector3(otherObj.transform.localPosition.x, otherObj.transform.localPosition.y - tweenBounds1.size.y, otherObj.transform.localPosition.z);
			
			// Reward cells are added while the panel is still active, and only afterwards is the
			// panel hidden.
			InitDorwOutPanel(missionDto);
			
			tweenBg.transform.parent.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 初始化抽机框
    /// </summary>
    /// <param name="playerMissionDto"></param>
    private void InitDorwOutPanel(PlayerMissionDto playerMissionDto)
    {
        // Item ids 1, 2 and 4 only write their count to the gold, diamond and experience labels,
        // and ids 3 and 5 are skipped. A repeated id overwrites its label, so the last entry
        // shows. Any other id needs a resolved item: without one, a red tip reports the id; with
        // one, a cell cloned from itemSObj is added under drowpanel with that item and count.
        List<ItemDto> itemDtoArray = new List<ItemDto>();
		// Female players read rewardArray; everyone else reads maleRewardArray.
		if(PlayerModel.Instance.GetPlayer().gender == Gender.FEMALE)
		{
			itemDtoArray = playerMissionDto.mission.submitRewards.rewardArray;
		}
		else
		{
	        itemDtoArray = playerMissionDto.mission.submitRewards.maleRewardArray;
		}
        foreach (ItemDto itemDto in itemDtoArray)
        {
            if (itemDto.itemId == 1){// 铜币
				goldLbl.text = itemDto.itemCount + string.Empty;
			}else if (itemDto.itemId == 2){// 非绑定钻石
				tongbeiLbl.text = itemDto.itemCount + string.Empty;
			}else if (itemDto.itemId == 3){// 绑钻
				continue;
			}else if (itemDto.itemId == 4){// 经验
				ExpLbl.text = itemDto.itemCount + string.Empty;
			}else if (itemDto.itemId == 5){
				continue;// 帮贡
			} else if (itemDto.item == null) {
				TipManager.AddRedTip(I18nMessagesManager.gettext("任务奖励配置错误， 没有物品id") + itemDto.itemId);
			} else {
				GameObject itemGo = drowpanel;
				GameObject p2 = NGUITools.AddChild(itemGo,itemSObj);
				PackItemDto p = new PackItemDto();
				p.item = itemDto.item as XYItem;
				p.count = itemDto.itemCount;
				p2.GetComponent<ItemCell>().setData(p);
			}


        }
        // Asks the UITable on drowpanel to lay out the newly added cells.
        drowpanel.GetComponent<UITable>().repositionNow = true;
        drowpanel.GetComponent<UITable>().repositionNow = true;

    }

    /// <summary>
    /// Turns the arrow button 180 degrees about Z on each call, so two calls bring it back to its
    /// start.
    /// </summary>
    private void ClickItem()
    {
        PlayerAcceptAboutMissionInfo pami = transform.parent.parent.parent.GetComponent<PlayerAcceptAboutMissionInfo>();
        Transform upDownBtnTransForm = upDownBtn.transform;
        upDownBtnTransForm.Rotate(0,0,180);
	}
	
	/// <summary>
	/// 设置高亮的标签
	/// </summary>
	/// <param name="_contentStr"></param>
	private void SetNpcNameLabel(string _contentStr)
	{
		// The NPC label is always rewritten in green. The underline is rewritten only for
		// non-empty text, using two underscores per character, so a 3-character name gets 6. An
		// empty or null name keeps whatever underline was there before.
		NpcNameLbl.text = "[2aff00]" + _contentStr;

		string underLineStr = string.Empty;

		if (_contentStr != null && _contentStr.Length > 0)
		{
			for (int i = 0; i < _contentStr.Length * 2; i++)
			{
				underLineStr += "_";
			}

			underLineLbl.text = "[2aff00]" + underLineStr;
		}
		
	}
}
