/*
 * Shows the new-player achievement button when a NewGuyAchievementUpdateNotify arrives.
 */
using System;
using com.obrevel.xy.modules.activitys.dto;

public class NewGuyAchievementUpdateNotifyListener : BaseDtoListener
{
	public NewGuyAchievementUpdateNotifyListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(NewGuyAchievementUpdateNotify);
	}
	
	public override void process(object dto)
	{
		var notify = dto as NewGuyAchievementUpdateNotify;
	    // Nothing happens for a null or mistyped message; the notify's fields are never read.
	    if (notify != null)
	    {
            ProxySevenDayActivityModule.SetMainNewGuyAchievementBtn(true, true);
	    }
    }
}
