/*
 * Invokes the static onPlayerActiveReset callback when a PlayerActiveResetNotify arrives; the
 * message itself is never read.
 */
using System;
using com.obrevel.xy.modules.active.dto;
 
public class PlayerActiveResetNotifyListener : BaseDtoListener
{
    public delegate void OnPlayerActiveReset();
    public static OnPlayerActiveReset onPlayerActiveReset;
	
	protected override Type getDtoClass ()
	{
		return typeof( PlayerActiveResetNotify );
	}
	
	public override void process( object message )
	{
        if (onPlayerActiveReset != null) {
            onPlayerActiveReset();
        }
	}
}
