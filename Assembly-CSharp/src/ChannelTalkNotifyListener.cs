/*
 * Passes each received ChannelTalk message to the single static callback
 * onChannelTalkNotifyReceive.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

/// <summary>
/// 频道发言
/// </summary>
public class ChannelTalkNotifyListener : BaseDtoListener {
    public delegate void OnChannelTalkNotifyReceive(ChannelTalk dto);
    /// <summary>
    /// This is a plain static delegate, so a new assignment replaces the earlier handler, and null
    /// means talk messages are discarded.
    /// </summary>
    public static OnChannelTalkNotifyReceive onChannelTalkNotifyReceive = null;

    public ChannelTalkNotifyListener () {
    }

    protected override Type getDtoClass () {
        return typeof( ChannelTalk );
    }
	
	public override void process(object message) {
	    // The log names the actual runtime type of the message, or "null", before the message is
	    // dropped.
	    if(!(message is ChannelTalk )) {
			Debug.LogError("message's type is " + ((message != null) ? message.GetType().ToString() : "null"));
			return;
		}
	    ChannelTalk channelTalkDto = message as ChannelTalk;
        if(onChannelTalkNotifyReceive!=null)
			onChannelTalkNotifyReceive(channelTalkDto);
	}
}
