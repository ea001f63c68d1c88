/*
 * Stops tower auto play at the level reported by the server. A null or mistyped message is ignored
 * rather than passed on.
 */
using System;
using com.obrevel.xy.modules.tower.dto;

public class TowerAutoGameStopNotifyListener : BaseDtoListener
{
	public TowerAutoGameStopNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(TowerAutoGameStopNotify);
	}

	public override void process(object dto)
	{
		TowerAutoGameStopNotify _notify = dto as TowerAutoGameStopNotify;
        if (_notify == null)
        {
            return;
        }
        TowerModel.Instance.StopAutoGameInTower(_notify.currLevel);
	}
}
