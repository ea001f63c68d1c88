/*
 * Passes each ActiveEventNotify that arrives to the subscribers of the static OnActiveEventChanged
 * event and keeps no state of its own.
 */
using System;
using com.obrevel.xy.modules.active.dto;

//活动开始推送

public class ActiveEventNotifyListener : BaseDtoListener
{
    public delegate void ActiveEventChanged(ActiveEventNotify notify_);
    public static event ActiveEventChanged OnActiveEventChanged;
    
	protected override Type getDtoClass ()
	{
		return typeof( ActiveEventNotify );
	}
	
	public override void process( object message )
	{
		// The as-cast gives null for a message of another type, and subscribers still receive that
		// null.
		ActiveEventNotify activeEventNotify = message as ActiveEventNotify;
        if (OnActiveEventChanged != null)
            OnActiveEventChanged(activeEventNotify);
	}
}
