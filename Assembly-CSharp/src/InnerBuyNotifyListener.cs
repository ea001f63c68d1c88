/*
 * Passes each InnerBuyNotify to InnerBuyModel.SingleNotifyHandler; getDtoClass returns the type
 * that process casts the message to.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class InnerBuyNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(InnerBuyNotify);
    }

    public override void process(object dto)
    {
		var notify = dto as InnerBuyNotify;
        InnerBuyModel.Instance.SingleNotifyHandler(notify);
	}
}
