/*
 * Sends each ChannelShowEquipment notification to ChatController so it can show the equipment in a
 * chat channel.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

public class ChannelShowEquipmentNotifyListener : BaseDtoListener {
    public ChannelShowEquipmentNotifyListener () {
    }
	
	protected override Type getDtoClass () {
		return typeof( ChannelShowEquipment );
	}
	
	public override void process(object message) {
		// A message of any other type, or null, is logged as an error and never reaches
		// ChatController.
		if(!(message is ChannelShowEquipment )) {
			Debug.LogError("! (message is ChannelShowEquipment ) ");
			return;
		}
        ChatController.Instance.HandleEquipmentMessage((message as ChannelShowEquipment));
    }
}
