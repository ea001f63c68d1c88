/*
 * Sets PlayerModel's activity flag when an ActivityUIShowNotify arrives.
 */
using System;
using com.obrevel.xy.modules.receive.dto;

internal class ActivityUIShowNotifyListener : BaseDtoListener {

    protected override Type getDtoClass()
    {
        return typeof(ActivityUIShowNotify);
    }

    public override void process(object dto)
    {
   
        ActivityUIShowNotify activityUIShowNotify = dto as ActivityUIShowNotify;

        // The flag is set only when logicId is not 1, and a logicId of 1 changes nothing.
        if (activityUIShowNotify.logicId != 1) {
            PlayerModel.Instance.setActivety(true);

		}
    }
}
