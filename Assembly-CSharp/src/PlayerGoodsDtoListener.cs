/*
 * Adds each player goods DTO sent by the server to the shared goods model; nothing else is done
 * with it here.
 */
using System;
using com.obrevel.xy.modules.goods.dto;

public class PlayerGoodsDtoListener : BaseDtoListener
{
	public PlayerGoodsDtoListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(PlayerGoodsDto);
	}

	public override void process(object dto)
	{
		PlayerGoodsDto _notify = dto as PlayerGoodsDto;
		PlayerGoodsModel.Instance.AddGoodsDto(_notify);
	}
}
