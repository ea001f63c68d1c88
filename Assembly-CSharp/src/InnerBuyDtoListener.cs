/*
 * Passes each InnerBuyDto to InnerBuyModel.SetInnerBuyInfo; getDtoClass returns the type that
 * process casts the message to.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class InnerBuyDtoListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(InnerBuyDto);
    }

    public override void process(object dto)
    {
		var notify = dto as InnerBuyDto;
        InnerBuyModel.Instance.SetInnerBuyInfo(notify);
	}
}
