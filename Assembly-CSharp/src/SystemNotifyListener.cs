/*
 * Passes each system message on to the handlers attached to the static onSystemMessageReceive
 * delegate. If no handler is attached, the message is dropped.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class SystemNotifyListener : BaseDtoListener
{
	public delegate void OnSystemMessageReceive(SystemNotify notify);

	public static OnSystemMessageReceive onSystemMessageReceive;

	public SystemNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(SystemNotify);
	}

	public override void process(object dto)
	{
		SystemNotify _notify = dto as SystemNotify;
		if (onSystemMessageReceive != null)
		{
			onSystemMessageReceive(_notify);
		}
	}
}
