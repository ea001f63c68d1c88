/*
 * Passes each received ChannelMessage to the single static callback onChannelMessageNotifyReceive,
 * which UI code can assign.
 */
using System;
using cn.gecko.broadcast;
using UnityEngine;
/// <summary>
/// 频道信息
/// </summary>
public class ChannelMessageListener : BaseDtoListener {
    public delegate void OnChannelMessageNotifyReceive(ChannelMessage dto);
    /// <summary>
    /// This is a plain static delegate field, not an event, so any assignment replaces every
    /// earlier handler.
    /// </summary>
    public static OnChannelMessageNotifyReceive onChannelMessageNotifyReceive = null;

    public ChannelMessageListener () {
    }

    protected override Type getDtoClass () {
        return typeof(ChannelMessage);
    }
	
	public override void process(object message) {
        ChannelMessage channelMessage = message as ChannelMessage;
        // A message of another type, or a null one, is logged and dropped, and the callback is not
        // invoked.
        if (null == channelMessage) {
            Debug.LogError("ChannelMessage is null");
            return;
        }
    
        if(onChannelMessageNotifyReceive!=null)
        	onChannelMessageNotifyReceive(channelMessage);
	}
}
