/*
 * Adds the friend relation carried by each FriendRelationDto notification to FriendModel.
 */
using System;
using com.obrevel.xy.modules.friend.dto;
using UnityEngine;

/// <summary>
/// 添加好友通知
/// </summary>
internal class FriendAddListener : BaseDtoListener {
    public FriendAddListener () {
	}
	protected override Type getDtoClass () {
		return typeof(FriendRelationDto);
	}
	public override void process(object dto) {
		FriendRelationDto friendRelationDto = dto as FriendRelationDto;
		// The dto is passed on whole; FriendModel.addFriend decides how it is stored.
		FriendModel.Instance.addFriend(friendRelationDto);
	}
}
