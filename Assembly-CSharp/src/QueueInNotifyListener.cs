/*
 * Applies a QueueInNotify to the matching NPC unit in the current scene and, when the queued
 * player is the local player, updates the guild-battle action button. A ResourceCollectUnit queues
 * the player itself, while a GateUnit has every gate in its group queue the player. The count
 * returned by the queue-in call decides whether the button is shown or hidden.
 */
using System;
using com.obrevel.xy.modules.guild.dto;
using UnityEngine;
using com.obrevel.xy.modules.scene.data;

public class QueueInNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(QueueInNotify);
    }
    public override void process(object dto)
    {
        var notify = dto as QueueInNotify;
        // With no NPC view there are no units to update, and the local-player UI step is skipped
        // as well.
        if (WorldManager.Instance.GetNpcView() == null)
        {
            return;
        }
        INpcUnit unit = WorldManager.Instance.GetNpcView().GetNpcUnit(notify.npcId);

        // remainCount stays 0 when the unit is neither kind, which makes the code below hide the
        // button.
        int remainCount = 0;
        if (unit is ResourceCollectUnit)
        {
            remainCount = (unit as ResourceCollectUnit).PlayerQueueIn(notify);
        }
        else if (unit is GateUnit)
        {
            var gateGroup = WorldManager.Instance.GetNpcView().GetNpcGatesByGroup(((unit as GateUnit).GetNpc() as NpcGate).groupId);
            foreach (var gate in gateGroup)
            {
                // Every gate in the group receives the notify, and remainCount keeps the value
                // returned by the last gate iterated.
                remainCount = (gate as GateUnit).PlayerQueueIn(notify);
            }
        }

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
					// A count of 0 hides the button; a count of 2, for example, shows it and
					// passes 2 to ShowActionBtn.
					if (remainCount == 0)
						ctr.HideActionBtn();
					else
						ctr.ShowActionBtn(remainCount);
				}
			}

		}

    }
}
