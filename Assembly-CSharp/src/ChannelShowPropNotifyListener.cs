/*
 * Sends each ChannelShowProp notification to ChatController, which handles the item shown in a
 * chat channel.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;
/// <summary>
/// 频道展示道具
/// </summary>
public class ChannelShowPropNotifyListener : BaseDtoListener {
    public ChannelShowPropNotifyListener () {
    }
	
	protected override Type getDtoClass () {
		return typeof( ChannelShowProp );
	}
	
	public override void process(object message) {
		// A message of any other type, or null, is logged as an error and is not forwarded.
		if(!(message is ChannelShowProp )) {
			Debug.LogError("! (message is ChannelShowProp ) ");
			return;
		}
        ChatController.Instance.HandlePropMessage((message as ChannelShowProp));
    }
}
