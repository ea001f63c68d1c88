/*
 * Builds and drives the DomeWay task panel: it fetches the player's missions from MissionManager,
 * sorts them, spawns one DomeWayTaskItem per mission into a grid, and shows the selected mission's
 * title, description, rewards and action buttons. InitData must run first. It loads both prefabs,
 * makes the first sorted item currSelectedTask, and registers ResetMissionStatus as
 * MissionManager's DomeWay callback. The accept, give-up and submit handlers send the selected
 * mission to MissionManager and show a loading tip, which ResetMissionStatus stops when the result
 * comes back. Items are named from status, minimum grade and mission id, so the grid's name sort
 * orders them and later lookups can find them by path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.mission.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;

public class DomeWayTaskController:MonoBehaviour
{
	private const string NAME1 = "Prefabs/Module/DomeWayTaskPrefab/DomeWayTaskItem";
	private const string NAME2 = "Prefabs/Module/ShowItemPanel/ShowItemPrefab";

	public GameObject TaskListRoot;        //当前列表界面的根节点
	public GameObject TaskContentRoot;        //右侧详情界面根节点
	public UILabel TipLabel;           //存放错误提示信息
	public UIDraggablePanel taskListPanel;      //穹途任务列表的滚动栏
	public UIGrid taskListGrid;                   //穹途任务列表的Grid控件
	public UILabel taskTitle;        //穹途任务的任务名
	public UILabel taskInfo;                 //穹途任务的任务描述
	public GameObject reward_root;          //包含选填和固定两种奖励栏的父根节点
	public UILabel rewardExp;               //任务奖励的经验值
	public UILabel rewardSilver;                //任务奖励中的银币
	public UIGrid taskDrawGrid;                //任务奖励Grid控件
	public GameObject Btn_accept;                 //接受任务的按钮
	public GameObject Btn_giveUp;//放弃任务的按钮
	public GameObject btn_follow;//追踪的按钮
	public GameObject btn_receive;//领取奖励的按钮
	public ShowItemTipController itemTipController;

	private DomeWayTaskItem currSelectedTask; //当前选中的任务
	private GameObject _taskItem; //穹途任务列表Grid里每个item的预设
	private GameObject _showItem; //展示奖励物品的预设
	/// <summary>
	/// Holds the original local positions of reward_root and taskDrawGrid, captured on the first
	/// selection, so each later selection offsets from the same base.
	/// </summary>
	private Vector3[] tempLocalPositionList;

	/// 获取穹途任务列表数据
	private List<PlayerMissionDto> GetSkyRoadMissions()
	{
		bool hasLeftMission = false;
		var missions = MissionManager.Instance.GetMinssionModel().GetSkyRoadMissions(out hasLeftMission);
		// With no missions the list and detail views are hidden and only TipLabel shows:
		// hasLeftMission true gives the all-completed text, false gives the no-matching-grade
		// text.
		if (missions.Count == 0)
		{
			TaskListRoot.SetActive(false);
			TaskContentRoot.SetActive(false);
			TipLabel.gameObject.SetActive(true);
			//还有 / 没有符合等级的穹途任务时的提示
			if(hasLeftMission)
			{
				TipLabel.text = "[00FF00]已经完成全部穹途任务。[-]";
			}
			else
			{
				TipLabel.text = "[00FF00]没有符合等级的穹途任务。[-]";
			}
		}
		else
		{
			TaskListRoot.SetActive(true);
			TaskContentRoot.SetActive(true);
			TipLabel.gameObject.SetActive(false);
		}
		return missions;
	}

	public void InitData()
	{
		var missions = GetSkyRoadMissions();  //获取枭雄任务数据
		// Returning here leaves the prefabs unloaded and the MissionManager callback unregistered.
		if(missions.Count == 0)
			return;
		
		missions.Sort(this.SortMissionDomeWay);   //专用的任务数据的排序方法
		
		_taskItem = ResourcePoolManager.Instance.SpawnUIPrefab(NAME1) as GameObject;
		if(_taskItem == null)
		{
			GameDebuger.Log(string.Format("Can't find prefab: {0}", NAME1),true);
		}
		
		_showItem = ResourcePoolManager.Instance.SpawnUIPrefab(NAME2) as GameObject;
		if(_showItem == null)
		{
			GameDebuger.Log(string.Format("Can't find prefab: {0}", NAME2), true);
		}
		//循环生成了穹途任务列表（Grid->DomeWayTaskItem）
		GameObject temp;
		// Only the first mission in sorted order becomes the initial selection.
		bool flag = false;
		foreach(PlayerMissionDto missionDto in missions)
		{
			temp = NGUITools.AddChild(taskListGrid.transform.gameObject, _taskItem);
			temp.GetComponent<UIDragPanelContents>().draggablePanel = this.taskListPanel;
			temp.GetComponent<DomeWayTaskItem>().InitData(missionDto, this);
			//得到任务接受的等级
			int minGrade = 1;
			// minGrade stays 1 when the mission has no AcceptCondition_1; otherwise the first one
			// found wins.
			foreach(AcceptCondition item in missionDto.mission.acceptConditions.acceptConditionArray)
			{
				var acceptCondition = item as AcceptCondition_1;
				if(acceptCondition != null)
				{
					minGrade = acceptCondition.minGrade;
					break;
				}
			}
			if(!flag)
			{
				flag = true;
				currSelectedTask = temp.GetComponent<DomeWayTaskItem>();
			}
			//生成对应的唯一的名称
			temp.name = string.Format("DomeWayTaskItem_{0}_{1}_{2}", 2 - missionDto.status, minGrade, missionDto.missionId);
		}
		// A sorted UIGrid orders children by name, so the 2 - status prefix puts status 2 (prefix
		// 0) before status 1 and then status 0, followed by minGrade and id.
		taskListGrid.sorted = true;
		taskListGrid.repositionNow = true;
		
		// Old and new selection are the same item here, so setSelected(false) followed by
		// setSelected(true) just highlights the first row.
		SelectTaskCallback(currSelectedTask.GetMissionDto(), currSelectedTask);
		//完成之一的穹途任务之后，重置之后的穹途任务列表的数据
		MissionManager.Instance._callbackDomeWayOperation = ResetMissionStatus;
	}
	
	//专用于穹途任务的排序方法
	private int SortMissionDomeWay(PlayerMissionDto arg1, PlayerMissionDto arg2)
	{
		// Higher status sorts first: for 2 against 1, 2.CompareTo(1) is 1, negated to -1, so the
		// status-2 mission comes first.
		if (arg1.status != arg2.status)
		{
			return -arg1.status.CompareTo(arg2.status);
		}
		
		AcceptCondition_1 first = null;
		AcceptCondition_1 second = null;
		foreach (AcceptCondition item in arg1.mission.acceptConditions.acceptConditionArray)
		{
			first = item as AcceptCondition_1;
			if (first != null)
			{
				break;
			}
		}	
		foreach (AcceptCondition item in arg2.mission.acceptConditions.acceptConditionArray)
		{
			second = item as AcceptCondition_1;
			if (second != null)
			{
				break;
			}
		}
		// Missions without an AcceptCondition_1 sort ahead of those with one; when both have one,
		// lower minGrade comes first.
		if (first == null && second == null)
		{
			return 0;
		}
		if(first == null && second != null)
		{
			return -1;
		}
		if(first != null && second == null)
		{
			return 1;
		}
		return first.minGrade.CompareTo(second.minGrade);
	}
	
	//接受任务
	public void OnAcceptTask()
	{
		SetTipPanelActive(false);
		// The loading tip is stopped in ResetMissionStatus when MissionManager calls back with
		// this mission.
		RequestLoadingTip.Show(string.Empty,true,false);
		MissionManager.Instance.AcceptMission(currSelectedTask.GetMissionDto());
	}
	//放弃任务
	public void OnGiveUpTask()
	{
		SetTipPanelActive(false);
		RequestLoadingTip.Show(string.Empty,true,false);
		MissionManager.Instance.GiveMission(currSelectedTask.GetMissionDto());
	}
	//追踪任务
	public void OnFollow()
	{
		SetTipPanelActive(false);
		// Closing first also clears the DomeWay callback before path-finding starts.
		OnCloseFrame();
		MissionGuidePathFinder.Instance.InMissionMark = true;
		MissionGuidePathFinder.Instance.FindMissionDtoNpc(currSelectedTask.GetMissionDto());
		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("任务追踪"), I18nMessagesManager.gettext("点击穹途任务榜界面的追踪"));
		MissionGuidePathFinder.Instance.UpdateMissioGuide(currSelectedTask.GetMissionDto());
	}
	//提交任务领取奖励
	public void OnRecieveReward()
	{
		SetTipPanelActive(false);
		RequestLoadingTip.Show(string.Empty,true,false);
		MissionManager.Instance.SubmitMission(currSelectedTask.GetMissionDto());
	}
	//关闭穹途任务的奖励弹出物品的详细信息
	public void OnClickBackground()
	{
		SetTipPanelActive(false);
	}
	//穹途任务的每个item点击之后的显示详细信息的回调方法
	public void SelectTaskCallback(PlayerMissionDto missionDto,DomeWayTaskItem taskItem)
	{
		OnClickBackground();
		// Deselects the previous row before switching, keeping a single highlighted item.
		currSelectedTask.setSelected(false);
		currSelectedTask = taskItem;
		currSelectedTask.setSelected(true);
		//设置任务的对应的名称和任务描述
		taskTitle.text = string.Format("[ffb90f]{0}[-]", missionDto.mission.name);
		taskInfo.text = missionDto.mission.description;
		//初始化奖励数据列表
		List<ItemDto> reward = new List<ItemDto>();
		// Female players get rewardArray; every other gender value gets maleRewardArray.
		if(PlayerModel.Instance.GetPlayer().gender == Gender.FEMALE)
		{
			reward = missionDto.mission.submitRewards.rewardArray;
		}
		else
		{
			reward = missionDto.mission.submitRewards.maleRewardArray;
		}
		
		// Reset to "0" so a mission with no silver or exp item does not keep the previous
		// mission's values.
		rewardExp.text = "0";    //经验值的数值
		rewardSilver.text = "0"; //银币的数值
		// Old reward cards are destroyed immediately so the following reposition lays out only
		// this mission's cards.
		ShowItemPrefabController[] ctrls = taskDrawGrid.gameObject.GetComponentsInChildren<ShowItemPrefabController>();
		if(ctrls != null && ctrls.Length > 0)
		{
			foreach (ShowItemPrefabController ctrl in ctrls) {
				GameObject.DestroyImmediate(ctrl.gameObject);
			}	
		}
		
		//中间的穹途奖励的循环列表填充
		foreach (ItemDto item in reward)
		{
			// itemId 2 sets the silver label and 4 sets the exp label, while 3 and 5 are skipped;
			// any other id becomes a card, or a red tip if its item data is null.
			if(item.itemId == 2)
			{
				rewardSilver.text = item.itemCount + string.Empty;
			}
			else if(item.itemId == 3)
			{//声望值不需要展示
				continue;
			}
			else if(item.itemId == 4)
			{
				rewardExp.text = item.itemCount + string.Empty;
			}
			else if(item.itemId == 5)
			{//活跃值不需要显示
				continue;
			}
			else
			{
				if(item.item == null)
				{
					TipManager.AddRedTip(I18nMessagesManager.gettext("任务奖励配置错误， 没有物品id") + item.itemId);
				}
				else
				{
					//生成一个联系项（ShowItemPrefab）
					GameObject card = NGUITools.AddChild(taskDrawGrid.gameObject, _showItem);
					//通过ShowItemPrefabController的SetData方法赋值，其中初始化了物品
					card.GetComponent<ShowItemPrefabController>().SetData(item.itemId, item.itemCount,CallbackSelectItem);
				}
			}
		}
		//更新此UIGrid的子类
		taskDrawGrid.repositionNow = true;
		
		// Status 2 shows only receive, 1 shows follow and give-up, and 0 shows only accept; any
		// other status leaves the buttons as they were.
		if(missionDto.status == 2)
		{//可领取奖励
			Btn_accept.SetActive(false);
			btn_follow.SetActive(false);
			Btn_giveUp.SetActive(false);
			btn_receive.SetActive(true);
		}
		else if(missionDto.status == 1)
		{//进行中
			Btn_accept.SetActive(false);
			btn_follow.SetActive(true);
			Btn_giveUp.SetActive(true);
			btn_receive.SetActive(false);
			// For mission type 7 the give-up button is disabled and greyed; the else branch
			// restores it because the same button is reused across selections.
			if(missionDto.mission.type == 7)
			{
				Btn_giveUp.GetComponent<BoxCollider>().enabled = false;
				Btn_giveUp.transform.GetComponentInChildren<UISprite>().color = new Color(0.65098039f,0.65098039f,0.65098039f);
				Btn_giveUp.transform.GetComponentInChildren<UILabel>().color = new Color(0.65098039f,0.65098039f,0.65098039f);
			}
			else
			{
				Btn_giveUp.GetComponent<BoxCollider>().enabled = true;
				Btn_giveUp.transform.GetComponentInChildren<UISprite>().color = new Color(1,1,1);
				Btn_giveUp.transform.GetComponentInChildren<UILabel>().color = new Color(1,1,1);
			}
		}
		else if (missionDto.status == 0)
		{//可接受
			Btn_accept.SetActive(true);
			btn_follow.SetActive(false);
			Btn_giveUp.SetActive(false);
			btn_receive.SetActive(false);
		}
		
		// Positions are captured once so the offset below never accumulates over repeated
		// selections.
		if(tempLocalPositionList == null)
		{//初始的时候btn、奖励数据、奖励内容的位置坐标
			tempLocalPositionList = new Vector3[2];
			tempLocalPositionList[0] = this.reward_root.transform.localPosition; //btn
			tempLocalPositionList[1] = this.taskDrawGrid.transform.localPosition; //奖励数据
		}
		// The rewards shift by the description's height: with relativeSize.y of 3 and a y scale of
		// 20, pos.y is 16 - 60 = -44.
		Vector3 pos = new Vector3(0,16 - taskInfo.relativeSize.y * taskInfo.transform.localScale.y ,0);
		//调整位置坐标
		this.reward_root.transform.localPosition = tempLocalPositionList[0] + pos;
		this.taskDrawGrid.transform.localPosition = tempLocalPositionList[1] + pos;
	}

	//详细信息的点击回调方法
	private void CallbackSelectItem(ShowItemPrefabController showItem_)
	{
		SetTipPanelActive(true);
		itemTipController.SetData(showItem_.generalItem);
		// Places the tip 255 left of and 150 above the clicked card, at z -10.
		itemTipController.transform.localPosition = new Vector3(showItem_.transform.localPosition.x-255,showItem_.transform.localPosition.y+150,-10);
	}
	
	private void SetTipPanelActive(bool active)
	{
		if(itemTipController != null)
			itemTipController.gameObject.SetActive(active);
	}
	//重置
	private void ResetMissionStatus(PlayerMissionDto missionDto)
	{
		// A null result only stops the loading tip.
		if(missionDto == null)
		{
			RequestLoadingTip.Stop();
			return;
		}
		//判断和存储的任务DTO是不是同一个ID
		if(missionDto.missionId != currSelectedTask.GetMissionDto().missionId){
			return;
		}
		
		RequestLoadingTip.Stop();
		//完成任务的状态
		if(missionDto.status == 3)
		{
			//删除已经完成任务的那个item
			GameObject.DestroyImmediate(currSelectedTask.transform.gameObject);
			
			// After the finished item is destroyed the list is refetched; an empty list leaves the
			// tip view from GetSkyRoadMissions showing.
			var list = GetSkyRoadMissions();
			if(list.Count == 0)
				return;
			
			list.Sort(this.SortMissionDomeWay);
			//循环查找，自动从当前可进行的穹途任务中选择一个任务，模拟点击的情况
			foreach (PlayerMissionDto mDto in list)
			{
				int minGrade = 1;
				foreach (AcceptCondition item in mDto.mission.acceptConditions.acceptConditionArray)
				{
					var acceptCondition = item as AcceptCondition_1;
					if(acceptCondition != null)
					{
						minGrade = acceptCondition.minGrade;
						break;
					}
				}
				//查找枭雄任务列表的item对应的物体
				string objName = string.Format("TaskListContent/DraggablePanel/UIGrid/DomeWayTaskItem_{0}_{1}_{2}", 2 - mDto.status, minGrade, mDto.missionId);
				GameDebuger.Log("find next task object: " + objName,true);
				// Looks up the existing row through the same naming scheme used in InitData; if
				// none is found, a new row is created with the same setup.
				GameObject temp = Utility.GetGameObjectWithNameLink("DomeWayTaskListPrefab(Clone)", objName);
				if(temp == null)
				{
					temp = NGUITools.AddChild(taskListGrid.transform.gameObject, _taskItem);
					temp.GetComponent<UIDragPanelContents>().draggablePanel = this.taskListPanel;
					temp.GetComponent<DomeWayTaskItem>().InitData(mDto, this);
					temp.name = string.Format("DomeWayTaskItem_{0}_{1}_{2}", 2 - mDto.status, minGrade, mDto.missionId);
				}
				currSelectedTask = temp.GetComponent<DomeWayTaskItem>();
				// Only the first mission in sorted order is chosen as the next selection.
				break;
			}	
			//刷新当前行为
			this.taskListGrid.repositionNow = true;
			SelectTaskCallback(currSelectedTask.GetMissionDto(), currSelectedTask);
		}
		else
		{   
			//其余的状态的处理
			int minGrade = 1;
			foreach (AcceptCondition item in missionDto.mission.acceptConditions.acceptConditionArray)
			{
				var acceptCondition = item as AcceptCondition_1;
				if(acceptCondition != null)
				{
					minGrade = acceptCondition.minGrade;
					break;
				}
			}
			//修改item的名称
			currSelectedTask.transform.gameObject.name = string.Format("DomeWayTaskItem_{0}_{1}_{2}", 2 - missionDto.status, minGrade, missionDto.missionId);
			// Renaming with the new status prefix lets the sorted grid move the row to its new
			// group on reposition.
			taskListGrid.sorted = true;
			//刷新当前行为
			taskListGrid.repositionNow = true;
			// Updates the row's own status label and stored mission.
			currSelectedTask.ResetMissionStatus(missionDto);
			if(missionDto.status == 2)
			{
				Btn_accept.SetActive(false);
				btn_follow.SetActive(false);
				Btn_giveUp.SetActive(false);
				btn_receive.SetActive(true);
			}
			else if(missionDto.status == 1)
			{
				Btn_accept.SetActive(false);
				btn_follow.SetActive(true);
				Btn_giveUp.SetActive(true);
				btn_receive.SetActive(false);
			}
			else if(missionDto.status == 0)
			{
				Btn_accept.SetActive(true);
				btn_follow.SetActive(false);
				Btn_giveUp.SetActive(false);
				btn_receive.SetActive(false);
			}
		}
	}
	//关闭此界面
	public void OnCloseFrame()
	{
		// Clearing the callback stops later mission results from reaching this closed panel.
		MissionManager.Instance._callbackDomeWayOperation = null;
		//任务物体的奖励详细信息中存在物体，清空之
		if(taskDrawGrid.transform.childCount > 0)
		{
			// Destroys the reward cards still under the grid before the module closes.
			foreach (Transform item in taskDrawGrid.transform) {
				GameObject.DestroyImmediate(item.gameObject);
			}
		}
		ProxyDomeWayModule.Close();
	}
}
