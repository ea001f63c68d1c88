/*
 * Lets the player gift an item to a friend or to a ranked player in batches of 9, 99, 999 or 9999.
 * Open or OpenRank sets the target and labels the four batch checkboxes, drawing in red each batch
 * the bag cannot cover. OnCheckbox keeps one box as the current choice, and OnDonateBtn sends that
 * batch, with the cash flag set when the gold checkbox is ticked.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.friend.dto;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.challenge.dto;
using UnityEngine;
using System.Collections.Generic;

public class PresentController : MonoBehaviour {

	public List<UICheckbox> checkboxList;
	public UICheckbox goldCheckbox;

	private int _currIndex = 0;
	private int _itemId = 0;

	private FriendRelationDto _dto = null;
	private ChallengePlayerDto _challDto = null;

	public void Open(FriendRelationDto dto) {
		this._dto = dto;
		// The item id comes from AppUtils.getBaseFactor. Each label stays plain when the bag holds
		// at least that batch, e.g. holding 120 leaves 9 and 99 plain and turns 999 and 9999 red.
		this._itemId = (int)AppUtils.getBaseFactor (1323, 0);
		checkboxList [0].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 9 ) ? "9" : AppUtils.createColorText("9", "FF0000") ;
		checkboxList [1].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 99 ) ? "99": AppUtils.createColorText("99", "FF0000") ;
		checkboxList [2].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 999 )? "999" : AppUtils.createColorText("999", "FF0000") ;
		checkboxList [3].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 9999 )? "9999" : AppUtils.createColorText("9999", "FF0000") ;
	}
	/// <summary>
	/// Opened from a rank entry: the gift goes to that ranked player.
	/// </summary>
	public void OpenRank(ChallengePlayerDto dto) {
		this._challDto = dto;
		// Clearing the friend target makes donate use the ranked player, since donate prefers _dto
		// whenever it is set.
		this._dto = null;
		this._itemId = (int)AppUtils.getBaseFactor (1323, 0);
		checkboxList [0].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 9 ) ? "9" : AppUtils.createColorText("9", "FF0000") ;
		checkboxList [1].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 99  )? "99": AppUtils.createColorText("99", "FF0000") ;
		checkboxList [2].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 999 )? "999" : AppUtils.createColorText("999", "FF0000") ;
		checkboxList [3].GetComponentInChildren<UILabel> ().text = (PacketModel.Instance.getPropNumByID(_itemId) >= 9999 ) ? "9999" : AppUtils.createColorText("9999", "FF0000") ;
	}

	private void OnCheckbox() {
		int num = 0;
		for (int i = 0; i < checkboxList.Count; i ++) {
			// The loop toggles the box at the old index and records the last other box it finds
			// checked. Example: with old index 0 and box 2 newly checked, box 0 is unchecked and
			// the index moves to 2. If box 0 alone was unchecked, it is checked again and the
			// index stays 0.
			if(i == _currIndex && !checkboxList[i].isChecked) {
				//勾选上
				checkboxList[i].isChecked = true;
				num = _currIndex;
			} else if(i == _currIndex && checkboxList[i].isChecked) {
				//取消勾选
				checkboxList[i].isChecked = false;
			}
			else if(checkboxList[i].isChecked) {
				num = i;
			}
		}
		_currIndex = num;
		
	}

	private void OnDonateBtn() {
		int count = 0;

		if (_currIndex == 0) {
			count = 9;
		}
		
		if (_currIndex == 1) {
			count = 99;
		}
		
		if (_currIndex == 2) {
			count = 999;
		}
		
		if (_currIndex == 3) {
			count = 9999;
		}

		// With enough items the batch is sent normally; otherwise the gold checkbox decides
		// between sending with the cash flag set and showing a red shortage tip and closing.
		if (PacketModel.Instance.getPropNumByID(_itemId) >= count) {
			donate(count, false);
		} else if (goldCheckbox.isChecked) {
			donate (count, true);
		} else {
			TipManager.AddRedTip(I18nMessagesManager.gettext("物品不足,不能赠送"));
			OnClose();
		}
	}

	private void donate(int count, bool cash) {
		var player = _dto != null ? _dto.player : _challDto.player;
		ServiceRequestAction.requestServer(FriendService.donate(player.id, count, cash), I18nMessagesManager.gettext("赠送物品"), (GeneralResponse res) =>{
			// The success tip is formatted with the receiver's nickname and the batch size, then
			// the window closes.
			TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("送给{}{}朵玫瑰，你们的友谊天长地久"), player.nickname, count+""), -68);
			OnClose();
		});
	}

	private void OnClose() {
		ProxyFriendInfoModuel.ClosePresent ();
	}
}
