/*
 * Applies a resource point stock notice to the matching NPC unit in the current scene. Only
 * resource collect units are updated. When the stock reaches 0, a player at the point loses the
 * action button, gets a red tip and leaves the action state. The unit's seats are cleared after
 * that.
 */
using System;
using com.obrevel.xy.modules.guild.dto;
using UnityEngine;

/// <summary>
/// Updates a resource point's stock; at 0 it ends gathering there.
/// </summary>
public class ResourcePointUpdateNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(ResourcePointUpdateNotify);
    }
    public override void process(object dto)
    {
        var notify = dto as ResourcePointUpdateNotify;

        // With no NPC view there is no unit to look up, so the notice is dropped.
        if (WorldManager.Instance.GetNpcView() == null)
        {
            return;
        }

		INpcUnit unit = WorldManager.Instance.GetNpcView().GetNpcUnit(notify.npcId);
        // A unit of any other type, or no unit for this id, leaves the notice ignored, since is on
        // null yields false.
        if (unit is ResourceCollectUnit)
        {
            (unit as ResourceCollectUnit).UpdateResource(notify);
            // An empty point stops this player's action if they are at it, and seats are cleared
            // for everyone.
            if (notify.remainResource == 0)
            {
                if ((unit as ResourceCollectUnit).isHere())
                {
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

                    TipManager.AddRedTip(I18nMessagesManager.gettext("当前采集点的秋明石已经枯竭！"));
                    GuildBattleModel.Instance.SetInAction(false);
                }
                (unit as ResourceCollectUnit).ClearSeats();
            }
        }
    }
}
