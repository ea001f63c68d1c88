/*
 * Picks one mission to show in a guide widget, draws its name, status icon and NPC icon, and sends
 * clicks to pathfinding. Start hooks UpdateView to four mission-model events, and also hooks the
 * guide-change and player-upgrade events; OnDestroy removes the same handlers. UpdateView chooses
 * finalMissionDto in priority order: the mission with the id from GetPlayerPrefabInt, then main
 * missions, then submittable and in-progress accepted ones, then acceptable ones, and last a
 * cycle-refresh or cycle-mission NPC. JudgeMissionNpc draws the choice. The press, release and
 * click handlers share isPress, timeFloat and alreadyOpenMission, so a long press opens the
 * mission panel instead of pathfinding.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.player.dto;

public class MissionGuideView : MonoBehaviour {
	
	public GameObject missionGO;
	public UISprite mission_acceptable;
	public UISprite mission_npc;	
	public UILabel mission_npc_name;
	
	private List<PlayerMissionDto> playerMissionList;//玩家身上的任务列表
	/// <summary>
	/// Scratch lists that UpdateView rebuilds on each full pass. They are cleared at the start of
	/// that pass, so their contents only describe the latest selection.
	/// </summary>
	private List<PlayerMissionDto> trunkDtoList = null;
	private List<PlayerMissionDto> acceptedDtoList = null;
	private List<PlayerMissionDto> ableAcceptDtoList = null;
	/// <summary>
	/// Set by JudgeHasCycleMission and JudgeCanGetCycleRefreshMission. OnGuidClick uses these NPCs
	/// only when finalMissionDto is null, and it tries the refresh NPC first.
	/// </summary>
	private NpcCycleMission _cycleMissionDtoNpc = null;

	private Npc _cycleRefreshNpc = null;
	/// <summary>
	/// The mission now on display. JudgeMissionNpc reads its mission and status, so it must be set
	/// before any call to that method.
	/// </summary>
	private PlayerMissionDto finalMissionDto;
	/// <summary>
	/// timeFloat measures how long a press is held in Update. alreadyOpenMission lets the click
	/// that follows a long press be used up without pathfinding.
	/// </summary>
	private float timeFloat;
	private bool isPress = false;
	private bool alreadyOpenMission = false;
	//测试功能信息
	private List<PlayerMissionDto> tempTestList;
	//初始化
	private void Start(){
		// Every handler added here is removed in OnDestroy. The model events are hooked only if
		// the model exists when Start runs, so a model created later is not listened to.
		MissionGuidePathFinder.Instance.changeMissionGuide += UpdateFinalMissionDto;
		PlayerModel.Instance.OnPlayerUpgrade += UpdatePlayerUpGrade;
		playerMissionList = new List<PlayerMissionDto>();
		trunkDtoList = new List<PlayerMissionDto>();
		acceptedDtoList = new List<PlayerMissionDto>();
		ableAcceptDtoList = new List<PlayerMissionDto>();
		if(MissionManager.Instance.GetMinssionModel() != null)
		{
			MissionManager.Instance.GetMinssionModel().callMissionListUpdate += UpdateView;
			MissionManager.Instance.GetMinssionModel().callMissionRemove += UpdateView;
			MissionManager.Instance.GetMinssionModel().callMissionAdd += UpdateView;
			MissionManager.Instance.GetMinssionModel().callMissionUpdate += UpdateView;
		}
		if(mission_npc != null){
			mission_npc.MakePixelPerfect();
		}
		if(mission_acceptable != null){
			mission_acceptable.MakePixelPerfect();
		}
	}
	//更新引导的任务
	private void UpdateFinalMissionDto(PlayerMissionDto missionDtO){
		if(missionGO != null){
			finalMissionDto = missionDtO;
			JudgeMissionNpc();
		}
	}
	
	//其它类调用更新状态
	public void UpdateView (PlayerMissionDto dto)
	{	
		// Fast path. If the mission with the saved id exists, a null dto (a full refresh) shows it
		// at once. An event for some other mission returns early and leaves the display unchanged.
		PlayerMissionDto missionDto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(MissionGuidePathFinder.Instance.GetPlayerPrefabInt());//第一个上身的任务
		if(missionDto != null){
			if(dto == null){
				finalMissionDto = missionDto;
				JudgeMissionNpc();
				mission_npc.MakePixelPerfect();
				mission_acceptable.MakePixelPerfect();
				return;
			}
			else{
				// When the event is about the saved mission, the model's current copy of that
				// mission is drawn again.
				if(dto.missionId == missionDto.missionId){
					if(dto.status != PlayerMissionDto.PLAYERMISSION_STATE_SUBMITABLE || dto.status != PlayerMissionDto.PLAYERMISSION_STATE_AVAILABLE){
						finalMissionDto = missionDto;
						JudgeMissionNpc();
						mission_npc.MakePixelPerfect();
						mission_acceptable.MakePixelPerfect();
						return;
					}
				}
				else{
					return;
				}
			}
		}
		// Full selection starts here. All earlier state is reset so that nothing from a previous
		// pass can leak into this one.
		finalMissionDto = null;
		trunkDtoList.Clear();
		acceptedDtoList.Clear();
		ableAcceptDtoList.Clear();
		_cycleMissionDtoNpc = null;
		_cycleRefreshNpc = null;
		List<PlayerMissionDto> listAccepted = MissionManager.Instance.GetMinssionModel().GetAcceptedmissions();//已经完成一部分任务
		List<PlayerMissionDto> listAcceptable = MissionManager.Instance.GetMinssionModel().GetAcceptables();//可接任务
		// Main missions from the accepted list, then from the acceptable list, go into
		// trunkDtoList. Each call sorts the whole list by descending status value, so after both
		// calls the entry with the highest status is first.
		if(listAccepted.Count > 0){
			AddMissionDtoToListByType(MissionDto.MissionDto_Type_MAIN, listAccepted, trunkDtoList);
			
		}	
		if(listAcceptable.Count > 0){
			AddMissionDtoToListByType(MissionDto.MissionDto_Type_MAIN, listAcceptable, trunkDtoList);
		}
	    // The first main mission is shown unless it is the model's tempMissionDtoForForgeDto. In
	    // that case no main mission is picked and selection falls through, even when other main
	    // missions are in the list.
	    if(trunkDtoList != null && trunkDtoList.Count > 0){
			bool judge = false;
			PlayerMissionDto missionDtoForForge = MissionManager.Instance.GetMinssionModel().tempMissionDtoForForgeDto;
			if(missionDtoForForge != null){
				if(trunkDtoList[0].missionId == missionDtoForForge.missionId){
					judge = true;
				}
			}
			if(judge == false){
				finalMissionDto = trunkDtoList[0];
			}
		
		}
		
		// Submittable accepted missions are tried first, then in-progress ones. Each batch is
		// sorted by SortMissionDtoListByType, so newbie missions come first, then cycle missions,
		// then higher type values.
		if(finalMissionDto == null){
			if(listAccepted.Count > 0){
				AddMissionDtoToListByStatus(PlayerMissionDto.PLAYERMISSION_STATE_SUBMITABLE, listAccepted, acceptedDtoList);
				if(acceptedDtoList != null && acceptedDtoList.Count > 0){
					finalMissionDto = acceptedDtoList[0];
				}
				if(finalMissionDto == null){
					AddMissionDtoToListByStatus(PlayerMissionDto.PLAYERMISSION_STATE_DOING, listAccepted, acceptedDtoList);	
					if(acceptedDtoList != null && acceptedDtoList.Count > 0){
						finalMissionDto = acceptedDtoList[0];
					}
				}
			}
			
			if(finalMissionDto == null){
				if(listAcceptable != null && listAcceptable.Count > 0){
					// Newbie missions are moved to the front. List.Sort is not stable, so the
					// relative order of the other entries may change. The forge mission and
					// entries without mission data are skipped.
					listAcceptable.Sort(SortAcceptAbleMissionList);
					PlayerMissionDto missionDtoForForge = MissionManager.Instance.GetMinssionModel().tempMissionDtoForForgeDto;
					if(missionDtoForForge != null){
						foreach (PlayerMissionDto missionDto2 in listAcceptable) {
							if(missionDto2.missionId == missionDtoForForge.missionId || missionDto2.mission == null){
								continue;	
							}
							else{
								finalMissionDto = missionDto2;
								break;	
							}
						}	
						
					}
					else{
						finalMissionDto = listAcceptable.Find(missionDto2 => missionDto2.mission != null);
					}
					
				}
				// No mission could be chosen. The fallback order is the refresh NPC, then a
				// cycle-mission NPC, then the forge mission, and otherwise the no-mission text.
				if(finalMissionDto == null){
					JudgeCanGetCycleRefreshMission();
					if(_cycleRefreshNpc == null){	
						JudgeHasCycleMission();
						if(_cycleMissionDtoNpc != null){
							// The label shows the cycle type's name. If the type is not in the
							// cache, the label keeps its old text.
							CycleMissionType cycleType = DataCache.getDtoByCls<CycleMissionType>(_cycleMissionDtoNpc.cycleMissionTypeId);
							if(cycleType != null){
								mission_npc_name.text = cycleType.name;
							}
						}
						else{
							// The forge mission is shown only as a last resort and is drawn by
							// JudgeMissionNpc.
							PlayerMissionDto missionDtoForForge = MissionManager.Instance.GetMinssionModel().tempMissionDtoForForgeDto;
							if(missionDtoForForge != null){
								finalMissionDto = missionDtoForForge;
								JudgeMissionNpc();
								return;
							}
							mission_npc_name.text = I18nMessagesManager.gettext("暂无任务");
						}	
					}
					else{
						mission_npc_name.text = _cycleRefreshNpc.name;	
					}
					// These NPC fallbacks return before JudgeMissionNpc. The label shows an NPC or
					// cycle type name, or no mission, and both icons get fixed sprites.
					mission_acceptable.spriteName = "mission_acceptable";
					mission_npc.spriteName = "mission_npc";
					mission_npc.MakePixelPerfect();
					mission_acceptable.MakePixelPerfect();
					
					return;
				}
			}
			
		}
		if(finalMissionDto != null){
			JudgeMissionNpc();
		}
		else{
			mission_npc.MakePixelPerfect();
			mission_npc_name.text = I18nMessagesManager.gettext("暂无任务");
		}
	}	
	/// <summary>
	/// 对任务按状态排序,
	/// 作用：挑选出来的任务按状态排序 可提交 》进行中
	/// </summary>
	private void AddMissionDtoToListByStatus(int _missionDtoStatus, List<PlayerMissionDto> formList, List<PlayerMissionDto> toList){
		foreach (PlayerMissionDto playerMission2 in formList) {
			if(playerMission2.status == _missionDtoStatus && playerMission2.mission != null){
				toList.Add(playerMission2);
			}
		}
		 
		if(toList != null && toList.Count > 0){
			toList.Sort(SortMissionDtoListByType);
		}
	}
	/// <summary>
	/// 对任务按类型排序,
	/// 作用：挑选出来的任务按任务类型排序
	/// </summary>
	private void AddMissionDtoToListByType(int _missionType,List<PlayerMissionDto> formList, List<PlayerMissionDto> toList){
		foreach (PlayerMissionDto missionDto in formList) {
			if(missionDto.mission != null && missionDto.mission.type == _missionType){
				toList.Add(missionDto);
			}
		}
		if(toList != null && toList.Count > 0){
			toList.Sort(SortedStatusMissionDtoList);
		}
	}
	/// <summary>
	/// 排序mission状态
	/// </summary>
	private int SortedStatusMissionDtoList(PlayerMissionDto arg_1, PlayerMissionDto arg_2){
		// The negated comparison gives descending status order. For statuses 3 and 1,
		// 3.CompareTo(1) is 1, which is negated to -1, so status 3 sorts first.
		return -arg_1.status.CompareTo(arg_2.status);
	}
	/// <summary>
	/// 排序mission类型
	/// </summary>
	private int SortMissionDtoListByType(PlayerMissionDto arg_1, PlayerMissionDto arg_2){
		if(arg_1.mission.type != arg_2.mission.type){
			if(arg_1.mission.type == MissionDto.MissionDto_Type_NEWBIE){
				return -1;	
			}
			if(arg_2.mission.type == MissionDto.MissionDto_Type_NEWBIE){
				return 1;	
			}
			if(arg_1.mission.type == MissionDto.MissionDto_Type_CYCLE){
				return -1;
			}
			if(arg_2.mission.type == MissionDto.MissionDto_Type_CYCLE){
				return 1;
			}
			return -arg_1.mission.type.CompareTo(arg_2.mission.type);//谨慎，如果jectTask中type不符合int改变类型 这中间的提交比较会有问题
		}
		else{
			if(arg_1.mission.type == MissionDto.MissionDto_Type_BRANCH){
				return SortBranchList(arg_1, arg_2);	
			}
			else{
				return 0;	
			}
		}
	}
	
	
	/// <summary>
	/// 对支线进行排序
	/// </summary>
	private int SortBranchList(PlayerMissionDto arg_1, PlayerMissionDto arg_2){
		if(arg_1.mission.type != MissionDto.MissionDto_Type_BRANCH && arg_2.mission.type != MissionDto.MissionDto_Type_BRANCH){
			return 0;
		}
		if(arg_1.mission.type != arg_2.mission.type){
			return 0;
		}
		if(arg_1.mission.type == MissionDto.MissionDto_Type_MAIN && arg_2.mission.type == MissionDto.MissionDto_Type_MAIN){
			return 0;
		}
		AcceptCondition ac1 = null;
		AcceptCondition ac2 = null;
		AcceptCondition_1 acc1 = null;
		AcceptCondition_1 acc2 = null;
		for (int i = 0, max = arg_1.mission.acceptConditions.acceptConditionArray.Count; i < max; i++) {
			ac1 = arg_1.mission.acceptConditions.acceptConditionArray[i];
			if(ac1 != null){
				if(ac1 is AcceptCondition_1){
					acc1 = ac1 as AcceptCondition_1;
				}
			}
		}
		for (int i = 0, max = arg_2.mission.acceptConditions.acceptConditionArray.Count; i < max; i++) {
			ac2 = arg_2.mission.acceptConditions.acceptConditionArray[i];
			if(ac2 != null){
				if(ac2 is AcceptCondition_1){
					acc2 = ac2 as AcceptCondition_1;
				}
			}
		}
		if(acc1 != null && acc2 != null){
			return acc1.minGrade.CompareTo(acc2.minGrade);
		}
		else if(acc1 != null && acc2 == null){
			return 1; //不符合主条件的优先   这样两端都不为空会显示正常   但是会修改小于添加的时候
		}
		else if(acc1 == null && acc2 != null){
			return -1;
		}
		
		return 0;
	}
	/// <summary>
	/// 可接任务的排序
	/// 新手任务排在前面
	/// </summary>
	private int SortAcceptAbleMissionList(PlayerMissionDto arg_1, PlayerMissionDto arg_2){
		if(arg_1.mission == null || arg_2.mission == null || arg_1.mission.type == arg_2.mission.type){
			return 0;
		}
		if(arg_1.mission.type == MissionDto.MissionDto_Type_NEWBIE){
			return -1;	
		}
		else if(arg_2.mission.type == MissionDto.MissionDto_Type_NEWBIE){
			return 1;	
		}
		return 0;
	}
	
	
	/// <summary>
	/// 判断任务是否是npc在头顶
	/// </summary>
	private void JudgeMissionNpc(){
		missionGO.SetActive(true);
		// For main missions, a grade limit above the player's grade is added through the format
		// string. For example, a player at grade 20 with a limit of 25 sees the name followed by
		// the formatted limit 25.
		if(finalMissionDto.mission.type == MissionDto.MissionDto_Type_MAIN){
			int limitGrade = MissionManager.Instance.GetMinssionModel().GetTrunkMissonLimitGrade(finalMissionDto.mission);
			if(PlayerModel.Instance.GetPlayer().grade < limitGrade)
			{
				mission_npc_name.text = string.Format(I18nMessagesManager.gettext("{0}[ff4b4b]({1})级"), finalMissionDto.mission.name, limitGrade);
			}
			else{
				mission_npc_name.text = finalMissionDto.mission.name;	
			}
		}
		else{
			mission_npc_name.text = finalMissionDto.mission.name;	
		}
		// A status other than these three leaves the previous status sprite in place.
		if(finalMissionDto.status == PlayerMissionDto.PLAYERMISSION_STATE_AVAILABLE){
			mission_acceptable.spriteName = "mission_acceptable";
		}
		else if(finalMissionDto.status == PlayerMissionDto.PLAYERMISSION_STATE_DOING){
			mission_acceptable.spriteName = "mission_progress";
		}
		else if(finalMissionDto.status == PlayerMissionDto.PLAYERMISSION_STATE_SUBMITABLE){
			mission_acceptable.spriteName = "mission_submitable";
		}
		mission_acceptable.MakePixelPerfect();
		if(finalMissionDto.status == PlayerMissionDto.PLAYERMISSION_STATE_SUBMITABLE || finalMissionDto.status == PlayerMissionDto.PLAYERMISSION_STATE_AVAILABLE){
			mission_npc.spriteName = "mission_npc";
			mission_npc.MakePixelPerfect();
		}
		else{
			// For in-progress missions, the icon follows each submit condition's id in turn, so
			// the last condition decides. With no conditions, the previous NPC sprite stays.
			foreach (SubmitCondition item in finalMissionDto.mission.submitConditions.submitConditionArray) {
				if(item.id == 1){
					mission_npc.spriteName = "mission_battle";	
				}
				else if(item.id == 2){
					mission_npc.spriteName = "mission_item";
				}
				else{
					mission_npc.spriteName = "mission_npc";
				}
				mission_npc.MakePixelPerfect();
			}
		}
	}
	

 	/// <summary>
 	/// Mirrors the subscriptions made in Start, so a destroyed view no longer receives model, guide
 	/// or upgrade events.
 	/// </summary>
 	void OnDestroy(){
		if(MissionManager.Instance.GetMinssionModel() != null)
		{
			MissionManager.Instance.GetMinssionModel().callMissionListUpdate -= UpdateView;
			MissionManager.Instance.GetMinssionModel().callMissionRemove -= UpdateView;
			MissionManager.Instance.GetMinssionModel().callMissionAdd -= UpdateView;
			MissionManager.Instance.GetMinssionModel().callMissionUpdate -= UpdateView;
		}
		MissionGuidePathFinder.Instance.changeMissionGuide -= UpdateFinalMissionDto;
		PlayerModel.Instance.OnPlayerUpgrade -= UpdatePlayerUpGrade;
	}
	void Update(){
		// While a press lasts, time adds up. After more than 0.58 seconds, the accepted-mission
		// panel opens once and isPress is cleared, so it does not open again during the same hold.
		if(isPress == true){
			timeFloat += Time.deltaTime;
			if(timeFloat > 0.58f){
				ProxyMainModule.OpenAcceptedMission();//打开正在进行中的任务
			    alreadyOpenMission = true;//已经打开了
				isPress = false;
			}
		}
	} 
	
	/// <summary>
	/// Starts timing a new hold. Clearing alreadyOpenMission means a short tap will go on to
	/// pathfinding.
	/// </summary>
	private void OnGuidPress(){
		timeFloat = 0f;
		isPress = true;
		alreadyOpenMission = false;
	}
	
	private void OnGuidRelease(){
		isPress = false;
	}
	private void OnGuidClick(){
		
		// Clicks do nothing while PlayerModel.CheckAutoHangUp returns true.
		if( PlayerModel.Instance.CheckAutoHangUp())return;

		// A click that follows a long press only clears the flag, so the panel opening is not
		// followed by pathfinding.
		if(alreadyOpenMission == false){
			if(finalMissionDto != null){
				// Cycle missions go to guild pathfinding or general pathfinding. Other missions go
				// to the mission's NPC. With no mission, the refresh NPC is preferred over the
				// cycle-mission NPC.
				if(finalMissionDto.mission is CycleMission){
					if(PlayerAcceptedItem.JudgeIsGuildMission(finalMissionDto)){//负责寻路帮派任务
						PlayerAcceptedItem.FindGuildMissionNpc(finalMissionDto);
					}
					else{
						MissionGuidePathFinder.Instance.FindPath(finalMissionDto);	
					}
				}
				else{
					MissionGuidePathFinder.Instance.FindMissionDtoNpc(finalMissionDto);
				}
			}
			else if (_cycleRefreshNpc != null){
				MissionGuidePathFinder.Instance.FindNpc(_cycleRefreshNpc, true);
			}
			else if(_cycleMissionDtoNpc != null){
				MissionGuidePathFinder.Instance.FindNpc(_cycleMissionDtoNpc, true);
			}
		}
		else{
			alreadyOpenMission = false;
		}
	}
	/// <summary>
	/// 打印 Some message
	/// </summary>
	private void PrintMissionNameStatusAndTpy(){
		List<PlayerMissionDto> listAccepted = MissionManager.Instance.GetMinssionModel().GetAcceptedmissions();//已经完成一部分任务
		List<PlayerMissionDto> listAcceptable = MissionManager.Instance.GetMinssionModel().GetAcceptables();//可接任务
		if(tempTestList == null){
			tempTestList = new List<PlayerMissionDto>();
		}
		else{
			tempTestList.Clear();
		}
		AddMissionDtoToListByType(MissionDto.MissionDto_Type_MAIN, listAccepted, tempTestList);
		AddMissionDtoToListByType(MissionDto.MissionDto_Type_MAIN, listAcceptable, tempTestList);
		DebugSomeMessage(tempTestList, true);
		tempTestList.Clear();
		AddMissionDtoToListByStatus(PlayerMissionDto.PLAYERMISSION_STATE_SUBMITABLE, listAccepted, tempTestList);
		DebugSomeMessage(tempTestList);
		tempTestList.Clear();
		AddMissionDtoToListByStatus(PlayerMissionDto.PLAYERMISSION_STATE_DOING, listAccepted, tempTestList);
		DebugSomeMessage(tempTestList);
		tempTestList.Clear();
		listAcceptable.Sort(SortAcceptAbleMissionList);
		DebugSomeMessage(listAcceptable);
	}
	
	/// <summary>
	/// Logs one line per mission with its name, type label and status label. Main missions are
	/// skipped unless showTrunk is true. A type or status not matched here adds no label.
	/// </summary>
	private void DebugSomeMessage(List<PlayerMissionDto> tempTestList = null, bool showTrunk = false){
		foreach (PlayerMissionDto tempDto in tempTestList) {
			if(showTrunk == false && tempDto.mission.type == MissionDto.MissionDto_Type_MAIN){
				continue;	
			}
			string text = string.Empty;
			text = "@任务名称:     " +tempDto.mission.name;
			string typeText = string.Empty;
			if(tempDto.mission.type == MissionDto.MissionDto_Type_NEWBIE){
				typeText = "@     任务type: 新手";
			}
			else if(tempDto.mission.type == MissionDto.MissionDto_Type_MAIN){
				typeText = "@     任务type: 主线";
			}
			else if(tempDto.mission.type == MissionDto.MissionDto_Type_BRANCH){
				typeText = "@     任务type: 支线";
			}
			else if(tempDto.mission.type == MissionDto.MissionDto_Type_CYCLE){
				typeText = "@     任务type: 循环";
			}
			else if(tempDto.mission.type == MissionDto.MissionDto_Type_BOUNTY){
				typeText = "@     任务type: 悬赏";
			}
			text += typeText;
			string statusText = string.Empty;
			if(tempDto.status == PlayerMissionDto.PLAYERMISSION_STATE_AVAILABLE){
				statusText = "@     任务statue: 可接";
			}
			else if(tempDto.status == PlayerMissionDto.PLAYERMISSION_STATE_DOING){
				statusText = "@     任务statue: 进行中";
			}
			else if(tempDto.status == PlayerMissionDto.PLAYERMISSION_STATE_SUBMITABLE){
				statusText = "@     任务statue: 可提交";
			}
			else if(tempDto.status == PlayerMissionDto.PLAYERMISSION_STATE_FINISHED){
				statusText = "@     任务statue: 已结束（基本不会出现）";
			}
			text += statusText;
			GameDebuger.Log(text, true);
		}
	}
	/// <summary>
	/// 交给制作组掌控此方法，如果出现任务的问题，需要把这个注释掉
	/// </summary>
	private void OnOpenMissionPanel(){
		if( PlayerModel.Instance.CheckAutoHangUp())return;
		ProxyMainModule.OpenAcceptedMission();
	}
	/// <summary>
	/// Scans every cached NPC. It keeps a cycle-mission NPC whose type is not yet accepted and
	/// which passes the grade and guide check, the count check and the guild rule. There is no
	/// break, so the last match in list order wins.
	/// </summary>
	private void JudgeHasCycleMission(){
		List<Npc> npcList = DataCache.getArrayByCls<Npc>();
		for (int i = 0; i < npcList.Count; i++) {
			if(npcList[i] is NpcCycleMission){
				NpcCycleMission dto = npcList[i] as NpcCycleMission;
				bool isAccepted = PlayerAcceptAboutMissionInfo.HadAcceptedCycleMission(dto.cycleMissionTypeId);
				if(isAccepted == false){
					if(PlayerAcceptAboutMissionInfo.JudgePlayerGradeAndMissionGuide(dto) == false){
						continue;	
					}
					if(PlayerAcceptAboutMissionInfo.JudgeMissionCanotDoCount(dto)){
						continue;
					}
					CycleMissionType parentId = DataCache.getDtoByCls<CycleMissionType>(dto.cycleMissionTypeId);
					// Cycle type id 2 needs a guild. A player without one skips that NPC.
					if(parentId.id == 2 && !PlayerModel.Instance.hasGuild())
					{
						continue;
					}
					
					_cycleMissionDtoNpc = dto;
				}
			}
		}
	}
	/// <summary>
	/// Runs only when JudgePlayerCanGetRefreshMission returns false. It takes the NPC of the first
	/// grade interval that holds the player's grade, with both ends inclusive: with minGrade 30 and
	/// maxGrade 39, grade 30 matches.
	/// </summary>
	private void JudgeCanGetCycleRefreshMission(){
		if(!MissionManager.Instance.GetMinssionModel().JudgePlayerCanGetRefreshMission()){
			List<CycleRefreshGradeInterval> arryMissionList = DataCache.getArrayByClsWithoutSort<CycleRefreshGradeInterval>();
			Npc npc = null;
			for (int i = 0; i < arryMissionList.Count; i++) {
				if(arryMissionList[i].minGrade <= PlayerModel.Instance.GetPlayer().grade && PlayerModel.Instance.GetPlayer().grade <= arryMissionList[i].maxGrade){
					npc = DataCache.getDtoByCls<Npc>(arryMissionList[i].accpetMissionNpcId);
					break;
				}
			}
			// If no interval matches, _cycleRefreshNpc stays null.
			if(npc == null){
				return;
			}
			_cycleRefreshNpc = npc;
		}
		
	}
	/// <summary>
	/// Draws the mission again so the grade-limit text on main missions reflects the new grade. It
	/// is skipped when nothing is on display.
	/// </summary>
	private void UpdatePlayerUpGrade(XYPlayerDto tempDto){
		if(finalMissionDto != null){
			JudgeMissionNpc();
		}
	}
}
