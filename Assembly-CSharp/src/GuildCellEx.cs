/*
 * One row in the guild list, showing rank, name, level, leader and member count against capacity,
 * plus an apply button. Players who already have a guild see no button. Otherwise the button reads
 * apply or applied, depending on whether the player's id is in the guild's approval list. A
 * successful application adds the player to that list on the dto itself, so a later SetData with
 * the same object still shows applied.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;

public class GuildCellEx : MonoBehaviour {

	private const string REDBUTTON = "ANNIU2";
	private const string BLUEBUTTON = "button3";

	public UILabel ranklbl;
	public UILabel namelbl;
	public UILabel lvlbl;
	public UILabel leaderlbl;
	public UILabel countlbl;
	public UIButton btn;
	public UISprite btnBg;
	public UILabel btnlbl;

	private GuildDto _dto;
	
	public void SetData(GuildDto dto)
	{
		NGUITools.SetActive (gameObject, true);

		_dto = dto;

		ranklbl.text = dto.rank.ToString();
		namelbl.text = dto.guildName;
		lvlbl.text = dto.grade.ToString();
		leaderlbl.text = dto.bossNickName;
		countlbl.text = dto.players.Count + "/" + dto.capacity;

		if (PlayerModel.Instance.hasGuild ()) {
			NGUITools.SetActive (btn.gameObject, false);
		} else if(!isApproval()){
			btnlbl.text = I18nMessagesManager.gettext("申请");
			btnBg.spriteName = BLUEBUTTON;
			// The collider is what lets NGUI deliver the click. It is disabled for a guild already
			// applied to, so the request cannot be sent twice from this row.
			btn.GetComponent<BoxCollider>().enabled = true;
		} else {
			btnlbl.text = I18nMessagesManager.gettext("已申请");
			btnBg.spriteName = REDBUTTON;
			btn.GetComponent<BoxCollider>().enabled = false;
		}
	}

	private bool isApproval() {
		if(_dto.approvalPlayers != null && _dto.approvalPlayers.Count != 0) {
			for(int i = 0; i < _dto.approvalPlayers.Count; i++) {
				if(_dto.approvalPlayers[i].playerId == PlayerModel.Instance.GetPlayerId()) {
					return true;
				}
			}
		}

		return false;
	}

	public void Hide(){
		NGUITools.SetActive (gameObject, false);
	}

	private void OnApplyJoinBtn(){
		ServiceRequestAction.requestServer(GuildService.applyJoin (_dto.guildId), I18nMessagesManager.gettext("申请加入帮会"), delegate(GeneralResponse e) {
			TipManager.AddGreenTip( AppUtils.toText(I18nMessagesManager.gettext("您成功申请加入{},请等待审批结果"),  _dto.guildName),-68);
			GuildApprovalPlayerDto approvalPlayer = new GuildApprovalPlayerDto();
			approvalPlayer.playerId = PlayerModel.Instance.GetPlayerId();
			// The approval list can be null when nobody has applied yet, so it is created before
			// the player is added.
			if (_dto.approvalPlayers == null) {
				_dto.approvalPlayers = new List<GuildApprovalPlayerDto>();
			}
			_dto.approvalPlayers.Add(approvalPlayer);
			btnlbl.text = I18nMessagesManager.gettext("已申请");
			btnBg.spriteName = REDBUTTON;
			btn.GetComponent<BoxCollider>().enabled = false;
		});
	}
}
