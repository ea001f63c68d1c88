/*
 * Shows one NPC entry in the current-scene list. The name is tinted by NPC kind, and a marker
 * sprite reflects the player's mission state with that NPC. setData must run first, since both the
 * marker logic and the click handler use the stored NPC. Clicking closes the map window and starts
 * path-finding to that NPC.
 */
using UnityEngine;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.services;
using cn.gecko.broadcast;

public class NPCButtonCell : MonoBehaviour
{
    public UILabel npcNameLabel;
	public UISprite missionSprite;

	private Npc _npc;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

	public void setData(Npc npc)
	{
        this._npc = npc;

        string n = string.Empty;
        // General NPCs with at least one function id keep the default label color, those without
        // get a tint, double-teleport NPCs get another tint, and all other kinds stay plain.
        if (npc is NpcGeneral)
        {
            NpcGeneral tempNpc = npc as NpcGeneral;
            if (tempNpc.npcFunctionId != null && tempNpc.npcFunctionId.Count > 0)
            {
                n = string.Empty;
            }
            else
            {
                n = "5bcb93";
            }
        }
        else if (npc is NpcDoubleTeleport)
        {
            n = "ffff00";
        }

        if (n == string.Empty)
        {
            npcNameLabel.text = npc.name;
        }
        else
        {
            npcNameLabel.text = AppUtils.createColorText(npc.name, n);
        }
        ChangeMissionMark(MissionManager.Instance.GetMinssionModel().GetNpcState(npc));


	}

    private void ChangeMissionMark(PlayerMissionDto dto)
	{
        // With no mission state the marker stays hidden unless the NPC can hand out a repeatable
        // mission. That means a cycle-refresh general NPC when JudgePlayerCanGetRefreshMission
        // allows it, or a cycle-mission NPC that passes both PlayerAcceptAboutMissionInfo checks.
        if (dto == null)
        {
            NGUITools.SetActiveSelf(missionSprite.gameObject, false);
            if (_npc is NpcGeneral)
            {
                if (!MissionModel.IsCycleRefreshNpc(_npc))
                    return;

                if (MissionManager.Instance.GetMinssionModel().JudgePlayerCanGetRefreshMission())
                {
                    NGUITools.SetActiveSelf(missionSprite.gameObject, true);
                    missionSprite.spriteName = "BlueAccept";
                }
            }
            else if (_npc is NpcCycleMission)
            {
                NpcCycleMission cycleNpc = _npc as NpcCycleMission;
                if (PlayerAcceptAboutMissionInfo.JudgeMissionCanotDoCount(cycleNpc))
                {
                    return;
                }
                if (PlayerAcceptAboutMissionInfo.JudgePlayerGradeAndMissionGuide(cycleNpc))
                {
                    NGUITools.SetActiveSelf(missionSprite.gameObject, true);
                    missionSprite.spriteName = "BlueAccept";
                }
            }
            return;
        }

        // The marker is shown before the status switch, so a status outside the three cases leaves
        // it visible with its previous sprite name.
        NGUITools.SetActiveSelf(missionSprite.gameObject, true);
        switch (dto.status)
        {
            case (int)PlayerMissionStatusType.NOT_ACCEPT:
                ChangeMarkType(dto, "YellowAccept", "BlueAccept");
                break;
            case (int)PlayerMissionStatusType.PROGRESS:
                ChangeMarkType(dto, "YellowProgress", "BlueProgress");
                break;
            case (int)PlayerMissionStatusType.CAN_SUBMIT:
                ChangeMarkType(dto, "YellowSubmit", "BlueSubmit");
                break;
            
        }
		
	}

    private void ChangeMarkType(PlayerMissionDto dto, string yello,string blue)
    {
        // Main missions use the yellow sprite, and branch, daily and guild missions use the blue
        // one; any other repeat type leaves the sprite name unchanged.
        if (dto.mission.repeatType == (int)MissionRepeatType.MAIN_MISSION)
        {
            missionSprite.spriteName = yello;
        }
        else if (dto.mission.repeatType == (int)MissionRepeatType.BRANCH_MISSION
            || dto.mission.repeatType == (int)MissionRepeatType.DAY_MISSION
            || dto.mission.repeatType == (int)MissionRepeatType.GUILD_MISSION)
        {
            missionSprite.spriteName = blue;
        }
    }

    void OnClick()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("世界地图"), I18nMessagesManager.gettext("点击当前场景的任意NPC名字进行追踪"));
        ProxyMapAndScenesModule.Close();
		MissionGuidePathFinder.Instance.FindNpc(_npc, true);
    }
}
