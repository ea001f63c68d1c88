/*
 * Removes a friend from FriendModel using the friendId that comes in a FriendRemoveNotify.
 */
using System;
using com.obrevel.xy.modules.friend.dto;
using UnityEngine;

internal class FriendRemoveNotifyListener :BaseDtoListener {
    public FriendRemoveNotifyListener () {
	}
	protected override Type getDtoClass () {
		return typeof(FriendRemoveNotify);
	}
	public override void process(object dto) {
		FriendRemoveNotify friendRemoveNotify = dto as FriendRemoveNotify ;
        // Only the id is passed on, so the lookup and removal happen in FriendModel.
        FriendModel.Instance.removeFriend(friendRemoveNotify.friendId);
    }
}
