/*
 * Receives a day/night notification and passes its night flag to the player model, which holds the
 * day/night state.
 */
using System;
using com.obrevel.xy.modules.scene.dto;

public class DayNightNotifyListener : BaseDtoListener
{
	public DayNightNotifyListener()
		: base()
	{
	}
	
	protected override Type getDtoClass()
	{
		return typeof(DayNightNotify);
	}
	
	public override void process(object dto)
	{
		DayNightNotify _notify = dto as DayNightNotify;

		PlayerModel.Instance.UpdateDayNight(_notify.night);
	}
}
