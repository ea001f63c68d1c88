/*
 * Passes the tower's new level during auto play to the tower model, which holds the tower state.
 */
using System;
using com.obrevel.xy.modules.tower.dto;

public class TowerLevelUpdateNotifyListener : BaseDtoListener
{
	public TowerLevelUpdateNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(TowerLevelUpdateNotify);
	}

	public override void process(object dto)
	{
		TowerLevelUpdateNotify _notify = dto as TowerLevelUpdateNotify;
        TowerModel.Instance.UpdateTowerLevelInAuto(_notify.newLevel);
	}
}
