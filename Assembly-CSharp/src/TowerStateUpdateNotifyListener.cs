/*
 * Passes the tower gold state and tower id to the tower model only when goldExec is false. A
 * goldExec of true, or a null or mistyped message, changes nothing here.
 */
using System;
using com.obrevel.xy.modules.tower.dto;

public class TowerStateUpdateNotifyListener : BaseDtoListener
{
	public TowerStateUpdateNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(TowerStateUpdateNotify);
	}

	public override void process(object dto)
	{
		TowerStateUpdateNotify _notify = dto as TowerStateUpdateNotify;
        if (_notify == null)
        {
            return;
        }

        if (!_notify.goldExec)
        {
            TowerModel.Instance.UpdateTowerGoldState(_notify.goldExec, _notify.towerId);
        }
	}
}
