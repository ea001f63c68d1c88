/*
 * Forwards each CycleMissionProgressNotify to UpdateCycleMisisonProgress on the mission model from
 * MissionManager, casting the message with as inside the call.
 */
using System;
using com.obrevel.xy.modules.mission.dto;

public class CycleMissionProgressNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(CycleMissionProgressNotify);
    }
    public override void process(object dto)
    {
        MissionManager.Instance.GetMinssionModel().UpdateCycleMisisonProgress(dto as CycleMissionProgressNotify);
    }
}
