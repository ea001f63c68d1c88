/*
 * Represents one row in the DomeWay task list. InitData stores the mission and owning controller,
 * fills the title and a progress text built from the mission's submit conditions, and sets the
 * status label. The controller later calls ResetMissionStatus when the mission changes and
 * setSelected to toggle the highlight. A click forwards the row's mission back to the controller's
 * SelectTaskCallback.
 */
using System;
using System.Linq;
using UnityEngine;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.mission.data;

/// <summary>
/// Domeway task item.
/// 穹途任务列表界面的任务item的类
/// </summary>
public class DomeWayTaskItem : MonoBehaviour
{
	public UISprite sceletMark;              //选中之后的加载的图片
	public UILabel taskTitle;           //任务的名称
	public UILabel taskInfo;                //任务的描述
	public UILabel status_mark;                //任务的状态
	
	private DomeWayTaskController _controller;
	private PlayerMissionDto _missionDto;

	public PlayerMissionDto GetMissionDto()
	{
		return _missionDto;
	}
	
	public void InitData(PlayerMissionDto missionDto, DomeWayTaskController controller)
	{
		_missionDto = missionDto;
		_controller = controller;
		
		taskTitle.text = "[ffb90f]" + _missionDto.mission.name + "[-]";
		string info = null;
		// Each submit condition is paired by index with its progress entry; with 3 conditions and
		// 1 completion entry, the first uses that entry and the other two use an empty
		// SubmitCondition.
		for (int i = 0; i < missionDto.mission.submitConditions.submitConditionArray.Count; i++)
		{
			if (i < missionDto.completions.submitConditionArray.Count)
			{//这说明存在完成的条件数组（变为oldCondition）
				SubmitCondition oldCondition = missionDto.completions.submitConditionArray[i];
				SubmitCondition newCondition = missionDto.mission.submitConditions.submitConditionArray[i];
				// Every line except the last gets a trailing newline.
				if (i == missionDto.mission.submitConditions.submitConditionArray.Count - 1)
				{
					info += MissionConditionUtil.GetConditionHtml(oldCondition, newCondition, missionDto);
				}
				else
				{
					info += MissionConditionUtil.GetConditionHtml(oldCondition, newCondition, missionDto) + "\n";
				}
			}
			else
			{//如果没有
				SubmitCondition oldCondition = new SubmitCondition();
				SubmitCondition newCondition = missionDto.mission.submitConditions.submitConditionArray[i];
				if (i == missionDto.mission.submitConditions.submitConditionArray.Count - 1)
				{
					info += MissionConditionUtil.GetConditionHtml(oldCondition, newCondition, missionDto);
				}
				else
				{
					info += MissionConditionUtil.GetConditionHtml(oldCondition, newCondition, missionDto) + "\n";
				}
			}
		}
		taskInfo.text = info;   //填充此内容
		ResetMissionStatus(missionDto);
	}
	
	public void ResetMissionStatus(PlayerMissionDto missionDto)
	{
		_missionDto = missionDto;
		// Statuses 2, 1 and 0 get coloured labels; any other status clears the label.
		if(missionDto.status == 2)
		{//可领取奖励状态
			status_mark.text = "[76ee00]可领奖[-]";
		}
		else if(missionDto.status == 1)
		{//进行中的任务显示
			status_mark.text = "[daa520]进行中[-]";
		}
		else if(missionDto.status == 0)
		{//可进行的任务显示
			status_mark.text = "[7f7f7f]可接受[-]";
		}
		else 
		{//其余状态下
			status_mark.text = string.Empty;
		}
		
	}
	/// 选中之后的更新操作
	public void setSelected(bool selected)
	{
		this.sceletMark.gameObject.SetActive(selected);
	}
	/// 点击一个task的item之后的回调事件
	private void OnClick()
	{
		// Skips the forward when InitData has not yet set the controller.
		if(_controller != null)
		{
			_controller.SelectTaskCallback(_missionDto, this);
		}
	}
}
