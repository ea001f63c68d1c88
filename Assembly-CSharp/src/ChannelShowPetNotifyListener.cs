/*
 * Sends each ChannelShowPet notification to ChatController, which handles the pet shown in a chat
 * channel.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

/// <summary>
/// 频道展示宠物
/// </summary>
public class ChannelShowPetNotifyListener : BaseDtoListener {
    public ChannelShowPetNotifyListener () {
    }
	
	protected override Type getDtoClass () {
		return typeof( ChannelShowPet );
	}
	
	public override void process(object message) {
		// A message of any other type, or null, is logged as an error and is not forwarded.
		if(!(message is ChannelShowPet )) {
			Debug.LogError("! (message is ChannelShowPet ) ");
			return;
		}
        ChatController.Instance.HandlePetMessage((message as ChannelShowPet));
    }
}
