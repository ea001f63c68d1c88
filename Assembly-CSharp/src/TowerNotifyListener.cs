/*
 * Updates the tower model's counts from the notification, then logs the remaining count to the
 * debug log.
 */
using System;
using com.obrevel.xy.modules.tower.dto;

public class TowerNotifyListener : BaseDtoListener
{
	public TowerNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(TowerNotify);
	}

	public override void process(object dto)
	{
		TowerNotify _notify = dto as TowerNotify;
		TowerModel.Instance.UpdateCount(_notify);
		GameDebuger.Log(_notify.remainCount, true);
	}
}
