/*
 * Removes expired goods from the player goods model, calling one removal for each id in the
 * notification, in the order the ids arrive.
 */
using System;
using com.obrevel.xy.modules.goods.dto;

public class PlayerGoodsExpiredNotifyListener : BaseDtoListener
{
	public PlayerGoodsExpiredNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(PlayerGoodsExpiredNotify);
	}

	public override void process(object dto)
	{
        PlayerGoodsExpiredNotify _notify = dto as PlayerGoodsExpiredNotify;
        foreach (string _id in _notify.ids)
        {
            PlayerGoodsModel.Instance.RemoveGoodsDto(_id);
        }
	}
}
