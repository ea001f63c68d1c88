/*
 * Copies the charm value from a CharmUpdateNotify onto the current player object held by
 * PlayerModel.
 */
using System;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// 魅力值更新通知
/// </summary>
public class CharmUpdateNotifyListener :BaseDtoListener {

	public CharmUpdateNotifyListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(CharmUpdateNotify);
	}
	
	public override void process(object dto)
	{
		CharmUpdateNotify charmUpdateNotify = dto as CharmUpdateNotify;
		// The old value is overwritten with the new one, not added to it.
		PlayerModel.Instance.GetPlayer().charm = charmUpdateNotify.charm;
	}
}
