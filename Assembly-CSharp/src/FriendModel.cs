/*
 * Holds the player's friend list in one shared instance, loaded from the server and then edited
 * locally as friends are added, removed or renamed. upDate requests the list, and on success the
 * stored data is replaced and OnFriendUpdate is raised. Until that reply arrives the list is null,
 * so readers must allow for null. Removals raise OnFriendRemove with the removed entry so panes
 * can drop its cell. Accepting an invitation appends the returned relation locally and deletes the
 * invitation mail through MailModel.
 */
using System.Collections.Generic;

using com.obrevel.xy.modules.friend.dto;
using com.obrevel.xy.modules.mail.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using com.obrevel.xy.modules;
using cn.gecko.broadcast;
using System;

class FriendModel {
	private static readonly FriendModel instance = new FriendModel();
	
	/// <summary>
	/// Null until the first list reply arrives, and also after a reply of another type, because the
	/// cast below then yields null.
	/// </summary>
	private PlayerFriendDto _dtos;

	public delegate void OnFriendUpdateDelegate();
	public OnFriendUpdateDelegate OnFriendUpdate;

	public delegate void OnFriendRemoveDelegate(FriendRelationDto friend);
	public OnFriendRemoveDelegate OnFriendRemove;
	
	public static FriendModel Instance {
		get {
			return instance;
		}
	}

	public List<FriendRelationDto> getFriendList() {
		return _dtos == null ? null : _dtos.friendRelations;
	}

	public void SetUp(){
		upDate ();
	}
	
	public void upDate() {
		ServiceRequestAction.requestServer(FriendService.enter(),string.Empty,onFriendListSuccess);
	}
	
	private void onFriendListSuccess(GeneralResponse e) {
        // A reply that is not a PlayerFriendDto becomes null here, which resets the list to the
        // not-loaded state.
        _dtos = e as PlayerFriendDto;
		if(OnFriendUpdate != null){
			OnFriendUpdate();
		}
	}

	public void addFriend(FriendRelationDto dto) {
		// Before the list has loaded, the new relation is dropped silently.
		if (_dtos != null && _dtos.friendRelations != null) {
			_dtos.friendRelations.Add (dto);

		}
	}

	public bool isFriend(string id) {
		if (_dtos != null && _dtos.friendRelations != null && _dtos.friendRelations.Count > 0 ) {
						foreach (FriendRelationDto dto in _dtos.friendRelations) {
								// Matches by player id, and the first match ends the scan.
								if (id == dto.player.id) {
										return true;
								}
						}
				}
		return false;
	}
	
	/// <summary>
	/// Unlike isFriend, this reads the list without a null check, so it needs a loaded list.
	/// </summary>
	public void inviteByNickname(string nickname) {
		// A nickname already in the list shows a tip and sends no invitation.
		foreach (FriendRelationDto dto in _dtos.friendRelations) {
			if (nickname == dto.player.nickname) {
				TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("{}已经是您的好友"), nickname), -68);
				return;
			}
		}

		ServiceRequestAction.requestServer(FriendService.inviteByNickname(nickname),string.Empty,
		                           delegate(GeneralResponse e) {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("成功邀请玩家:") + nickname, -68);
        });
	}
	
	public void agreeInvite(MailDto dto, Action SetCurrMailNull) {
		// On success the mail-clearing callback runs before the mail is deleted, and passing false
		// to delMail shows no second tip.
		ServiceRequestAction.requestServer(FriendService.agree(dto.id),string.Empty,delegate(GeneralResponse e) {
            FriendRelationDto friend = e as FriendRelationDto;
			TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("同意玩家{}的好友邀请"), dto.fromName), -68);
            if (SetCurrMailNull != null)
            {
                SetCurrMailNull();
            }
            MailModel.Instance.delMail(dto, false);
			// The relation from the reply is appended locally, so the friend list is not reloaded.
			addFriend(friend);	
		});
	}
	
	public void removeFriend(FriendRelationDto friend) {
		ServiceRequestAction.requestServer(FriendService.remove(friend.player.id),I18nMessagesManager.gettext("移除好友"),
		                           delegate(GeneralResponse e) {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("移除好友:") + friend.player.nickname, -68);
			// List.Remove matches by reference, so friend must be the same object that the list
			// holds.
			_dtos.friendRelations.Remove(friend);
			if(OnFriendRemove != null){
				OnFriendRemove(friend);
			}
		});
	}

	/// <summary>
	/// Removes a friend locally by id, with no server request. Only the first matching entry is
	/// removed and announced, and an empty or missing list does nothing.
	/// </summary>
	public void removeFriend(string id) {
		if (_dtos == null || _dtos.friendRelations == null ||_dtos.friendRelations.Count == 0) {
			return;		
			}
		for (int i=0; i<_dtos.friendRelations.Count; i++) {
			FriendRelationDto f = _dtos.friendRelations[i];
			if (_dtos.friendRelations [i].player.id == id) {
				// Breaking right after RemoveAt keeps the loop from stepping over the element that
				// shifts into index i.
				_dtos.friendRelations.RemoveAt(i);
				if(OnFriendRemove != null){
					OnFriendRemove(f);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Renames every entry with the given id in place; the list must already be loaded.
	/// </summary>
	public void ChangeFriendsNameInLocal(string _playerId, string _newNickName)
	{
		if (_dtos.friendRelations.Count > 0) 
		{
			for (int i = 0; i < _dtos.friendRelations.Count; i++)
			{
				if (_dtos.friendRelations[i].player.id == _playerId)
				{
					_dtos.friendRelations[i].player.nickname = _newNickName;
				}
			}
		}
	}
	
}
