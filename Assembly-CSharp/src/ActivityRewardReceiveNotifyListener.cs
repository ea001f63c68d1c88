/*
 * Sets the activity reward flag in PlayerModel when an ActivityRewardReceiveNotify arrives.
 */
using System;
using com.obrevel.xy.modules.receive.dto;

internal class ActivityRewardReceiveNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(ActivityRewardReceiveNotify);
    }

    public override void process(object dto)
    {	
		ActivityRewardReceiveNotify activityRewardReceiveNotify = dto as ActivityRewardReceiveNotify ;
        // A logicId of 1 leaves the flag alone, and any other value sets it to true.
        if (activityRewardReceiveNotify.logicId != 1) {
			PlayerModel.Instance.setActivetyReward(true);
		}
    }
}
