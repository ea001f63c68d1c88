/*
 * Handles the escort info panel and robbing other players' escorts. Open refuses while the player
 * has buff 1001; otherwise it requests the EscortDto and shows the panel only if lastEscortTimes
 * is above zero, hiding the base UI until Close shows it again. RoleEscort runs JudgeCanRoleEscort
 * and, when it passes, closes the map and sends the rob request, whose GameVideo reply is played
 * as a battle. When the target is too far away, the check instead makes the hero follow them, and
 * the rob request is sent from OnFollowSuccess when HeroView calls it.
 */
using System;
using UnityEngine;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.game.dto;
using cn.gecko.broadcast;

using com.obrevel.xy.modules.escort.data;
using com.obrevel.xy.modules.escort.dto;

public class ProxyEscortModule
{
    /// <summary>  
    /// 窗口预设路径.  
    /// </summary>  
    private const string NAME = "Prefabs/Module/EscortPrefab/EscortInfoPanel";
    private const string EscortNAME = "Prefabs/Module/EscortPrefab/EscortContainer";

    public static EscortDto MyEscortDto { get; set; }

    /// <summary>
    /// 打开窗口.
    /// </summary>
    public static void Open()
    {
        // Logs the buff count, then scans the buffs; JudgePlayerHasEscortBuff makes the same id
        // test.
        GameDebuger.Log(PlayerModel.Instance.GetPlayer().buffs.Count, true);
        foreach (PlayerBuffNotify notify in PlayerModel.Instance.GetPlayer().buffs)
        {
            if (notify.buffId == 1001)
            {
                TipManager.AddRedTip(I18nMessagesManager.gettext("您正在问途中，无法重复问途"));
                return;
            }
        }
        ServiceRequestAction.requestServer(com.obrevel.xy.services.EscortService.getEscortDto(),
            I18nMessagesManager.gettext("获取问途数据中"),
            GetEscortSuccess, GetEscortFail, null);
    }

    private static void GetEscortSuccess(GeneralResponse e)
    {
        EscortDto dto = e as EscortDto;
        // A lastEscortTimes of 1 or more opens the panel; 0 or less shows the used-up tip instead.
        if (dto.lastEscortTimes > 0)
        {
            // The base UI is hidden here and shown again in Close, so the two calls must stay
            // paired.
            UIManager.Instance.HideBaseUI();
            GameObject module = ModuleManager.Instance.OpenModule(NAME, -10);
            EscortInfoController controller = module.GetComponent<EscortInfoController>();
            controller.ShowEscortInfo(dto);
        }
        else
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("今天问途次数已经用完"));
        }
    }

    private static void GetEscortFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message.ToString());
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
        UIManager.Instance.ShowBaseUI();
    }

    public static Npc GetEscortNpc()
    {
        Npc npc = null;
        // Scans every Npc in DataCache and keeps the last NpcGeneral whose npcFunctionId list
        // contains 7, so a later match overwrites an earlier one. Returns null when no NPC has
        // that id.
        System.Collections.Generic.List<Npc> npcList = DataCache.getArrayByCls<Npc>();
        foreach (Npc n in npcList)
        {
            if (n is NpcGeneral)
            {
                NpcGeneral ng = n as NpcGeneral;
                foreach (int funcId in ng.npcFunctionId)
                {
                    if (funcId == 7)
                    {
                        npc = ng;
                    }
                }
            }
        }
        return npc;
    }

    public static void RoleEscort(SimpleXYPlayerDto dto)
    {
        if(JudgeCanRoleEscort(dto))
        {
            // JudgeCanRoleEscort also closes the map when it starts a follow, but that path
            // returns false, so this close covers the in-range case.
            ProxyMapAndScenesModule.Close();
            ServiceRequestAction.requestServer(
				com.obrevel.xy.services.EscortService.rob(dto.id),
               I18nMessagesManager.gettext("盗途"),
               RobSuccess, RobFail, null);
        }
    }

    private static void RobSuccess(GeneralResponse e)
    {
        GameVideo model = e as GameVideo;
        BattleManager.Instance.PlayBattle(model, false, false, String.Empty);
    }

    private static void RobFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message.ToString());
    }

    public static bool JudgeCanRoleEscort(SimpleXYPlayerDto simpleXYPlayerDto)
    {
        XYPlayerDto player = PlayerModel.Instance.GetPlayer();
        // The checks run in a fixed order and stop at the first failure: scene type 8, no buff
        // 1001 on the player, enough wealth points, the target's object present in the scene, then
        // distance.
        if (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType == 8)
        {
            if (JudgePlayerHasEscortBuff())
            {
                TipManager.AddRedTip(I18nMessagesManager.gettext("问途中无法进行盗途"));
                return false;
            }
            if (!JudgePlayerHasEnoughPower(simpleXYPlayerDto))
            {
                return false;
            }
            GameObject roleGameObject = WorldManager.Instance.GetHeroView();
            GameObject otherRoleGameObject = WorldManager.Instance.GetWorldView().GetPlayerObject(simpleXYPlayerDto.id);
            if (otherRoleGameObject == null)
            {
                TipManager.AddRedTip(I18nMessagesManager.gettext("玩家已离开该场景"));
                return false;
            }
            if (roleGameObject != null && otherRoleGameObject != null)
            {
                Vector3 roleGameObjectPos = roleGameObject.transform.position;
                Vector3 otherRoleGameObjectPos = otherRoleGameObject.transform.position;
                // Within 5 units, for example positions (0,0,0) and (3,4,0) at distance exactly 5,
                // the rob may go ahead at once. Beyond 5, the hero is set to follow the target and
                // false is returned, with the request sent later by OnFollowSuccess.
                if ((roleGameObjectPos - otherRoleGameObjectPos).magnitude <= 5)
                {
                    return true;
                }
                else
                {
                    MissionGuidePathFinder.Instance.ClearNpcPath();
                    roleGameObject.GetComponent<HeroView>().OnFollowSuccess = OnFollowSuccess;
                    roleGameObject.GetComponent<HeroView>().SetFollowTarget(otherRoleGameObject, simpleXYPlayerDto);
                    ProxyMapAndScenesModule.Close();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("只有在地图:西山昆仑 ,才能进行盗途"));
            return false;
        }
    }

    private static void OnFollowSuccess(SimpleXYPlayerDto dto)
    {
        // A null dto from the follow callback sends nothing.
        if (dto != null)
        {
            ServiceRequestAction.requestServer(
				com.obrevel.xy.services.EscortService.rob(dto.id),
               I18nMessagesManager.gettext("盗途"),
               RobSuccess, RobFail, null);
        }

    }

    public static bool JudgePlayerHasEscortBuff()
    {
        XYPlayerDto player = PlayerModel.Instance.GetPlayer();
        for (int i = 0; i < player.buffs.Count; i++)
        {
            if (player.buffs[i].buffId == 1001)
            {
                return true;
            }
        }
        return false;
    }

    public static bool JudgePlayerHasEnoughPower(SimpleXYPlayerDto _simpleXYPlayerDto)
    {
        // A null target returns false with no tip, as does a target whose escortId has no
        // EscortTools entry. Otherwise the player's wealth.point must be at least robPoint; for
        // example, 20 points against a robPoint of 30 shows the tip with 30 and returns false.
        if (_simpleXYPlayerDto != null)
        {
            EscortTools tool = DataCache.getDtoByCls<EscortTools>(_simpleXYPlayerDto.escortId);
            if (tool == null) return false;
            if (PlayerModel.Instance.GetPlayer().wealth.point >= tool.robPoint)
            {
                return true;
            }
            else
            {
                TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("体力不足，至少需要{0}点体力"), tool.robPoint.ToString()));
                return false;
            }
        }
        return false;
    }
}
