/*
 * Applies a QueueOutNotify to the matching NPC unit and, for the local player, hides the
 * guild-battle action button and clears the in-action flag. A ResourceCollectUnit dequeues the
 * player directly, while for a GateUnit every gate sharing its groupId dequeues them. Unlike the
 * queue-in handler, this one hides the button without consulting any count.
 */
using System;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.scene.data;
using UnityEngine;

public class QueueOutNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(QueueOutNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as QueueOutNotify;

        // Without an NPC view the method returns before touching units or the local-player UI, so
        // SetInAction(false) is skipped as well.
        if (WorldManager.Instance.GetNpcView() == null)
        {
            return;
        }
		INpcUnit unit = WorldManager.Instance.GetNpcView().GetNpcUnit(notify.npcId);
        int remainCount = -1;
		if (unit is ResourceCollectUnit)
		{
			(unit as ResourceCollectUnit).PlayerQueueOut(notify);
			remainCount = (unit as ResourceCollectUnit).getRemainResource();
		}
		else if (unit is GateUnit)
		{
			var gateGroup = WorldManager.Instance.GetNpcView().GetNpcGatesByGroup(((unit as GateUnit).GetNpc() as NpcGate).groupId);
			// Each gate found by the unit's groupId receives the same notify.
			foreach (var gate in gateGroup)
			{
				(gate as GateUnit).PlayerQueueOut(notify);
			}
		}


        // Only the local player's own queue-out changes the button and the in-action flag;
        // queue-outs for other players update only the units.
        if (notify.playerInfo.playerId == PlayerModel.Instance.GetPlayerId())
        {
            //自己
            Transform main = UIManager.Instance.GetMainUIObj().transform;
            GameObject topMenu = main.FindChild("TopRightCopyAnchor").gameObject;
            Transform menuTrans = topMenu.transform.Find("TopRightGuildBattle");
            if (menuTrans != null)
            {
                GuildBattleRightController ctr = menuTrans.GetComponent<GuildBattleRightController>();
                if (ctr != null)
                {
                    ctr.HideActionBtn();
                }
            }

            // This line runs after the button step, even when the TopRightGuildBattle node or its
            // controller is missing.
            GuildBattleModel.Instance.SetInAction(false);
        }
    }
}
