/*
 * Handles a player mission notice by logging it, running the forge check and updating the mission
 * model, then passing it to the NPC status callback if one is set.
 */
using UnityEngine;
using com.obrevel.xy.modules.mission.dto;
using System;

/// <summary>
/// 玩家任务数据更新
/// </summary>
public class PlayerMissionDtoListener : BaseDtoListener {

	public PlayerMissionDtoListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(com.obrevel.xy.modules.mission.dto.PlayerMissionDto);
	}
	
	public override void process(object dto)
	{
		PlayerMissionDto playerMissionDto = dto as PlayerMissionDto;
		// The logged name is left empty when the notice carries no mission object.
		GameDebuger.Log ("*********************************" + (playerMissionDto.mission != null ? playerMissionDto.mission.name : "") + " id="+playerMissionDto.missionId + " status=" + playerMissionDto.status, true);
		MissionManager.Instance.GetMinssionModel().JudgeForgeMissionDto(playerMissionDto);
		// The forge check runs before the mission model is updated with this notice.
		MissionManager.Instance.GetMinssionModel().UpdateMission(playerMissionDto);
	    //更新NPC任务状态显示
	    if (MissionManager.Instance._callbackDomeWayOperation != null)
        {
	        // Runs only when a callback is set, so the model is still updated when none is
	        // registered.
	        MissionManager.Instance._callbackDomeWayOperation(playerMissionDto);
	    }
	}
}
