/*
 * Shows another player's card: name and level, their first and bench pet lineups as scaled pet
 * cells, and friend actions. Open must run first, because it stores the player data that every
 * handler reads and sets which of the delete, invite and present buttons are visible. The send
 * panel lets the user write mail, and a character validator filters its input; Open attaches the
 * validator and OnClose detaches it.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.friend.dto;

public class RankPlayerInfo : MonoBehaviour {
	private const string NAME2 = "Prefabs/Module/PresentModule/PresentModulePrefab";
	
	public UILabel nameLabel;
	public UILabel infoLabel;

	public UIPanel sendPanel;
	public UILabel sendLabel;
	public UIInput	sendInput;

	public UIGrid petFirstView;
	public UIGrid petBenchView;

	public UIButton presentBtn;

	public UIButton delBtn;
	public UIButton inviteBtn;

	private GameObject mPetCellPrefab;

	private ChallengePlayerDto _dto;

	private string _nickname;

	void Awake ()
	{
		mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;

	}
	public void Open(ChallengePlayerDto dto){
		sendInput.validator += cnValidator;
		sendPanel.gameObject.SetActive(false);
		_dto = dto;
		// Runs after _dto is set, because the friend check compares entries against
		// _dto.player.id.
		IsMyFriend();
		_nickname = _dto.player.nickname;
		nameLabel.text = dto.player.nickname + "  Lv " + dto.player.grade;
		infoLabel.text = string.Empty;
		// Each lineup entry becomes a PetDto with grade fixed at 1; the id, pet, name, level and
		// cultivation id are copied from the short entry and its pet.
		foreach(ShortLineupPetDto shortPetDto in dto.shortLineupDto.first){
			PetDto petDto = new PetDto();
			petDto.petId = shortPetDto.petId;
			petDto.pet = shortPetDto.pet;
			petDto.name = shortPetDto.pet.name;
			petDto.grade = 1;
			petDto.level = shortPetDto.pet.level;
			petDto.cultivationId = shortPetDto.cultivationId;
			addPetFirstCell(petDto);
		}
		foreach(ShortLineupPetDto shortPetDto in dto.shortLineupDto.bench){
			PetDto petDto = new PetDto();
			petDto.petId = shortPetDto.petId;
			petDto.pet = shortPetDto.pet;
			petDto.name = shortPetDto.pet.name;
			petDto.grade = 1;
			petDto.level = shortPetDto.pet.level;
			petDto.cultivationId = shortPetDto.cultivationId;
			addPetBenchCell(petDto);
		}
	}

	private void addPetFirstCell(PetDto dto)
	{
		var prefab = this.mPetCellPrefab;
		if(prefab == null)
		{
			GameDebuger.Log("prefab == null",true);
			return;
		}
		
		GameObject obj = Utility.AddChild(petFirstView.gameObject, prefab);
		// Cells are shrunk to 75% in width and height, and the grid is laid out again after each
		// add.
		obj.transform.localScale = new Vector3(0.75f, 0.75f, 1);
		PetTextureCell textureCell = obj.GetComponent<PetTextureCell>();
		textureCell.setData(dto);
		textureCell.SetLoveGroupActive(false);		
		petFirstView.Reposition();
	}

	private void addPetBenchCell(PetDto dto)
	{
		var prefab = this.mPetCellPrefab;
		if(prefab == null)
		{
			GameDebuger.Log("prefab == null",true);
			return;
		}
		
		GameObject obj = Utility.AddChild(petBenchView.gameObject, prefab);
		obj.transform.localScale = new Vector3(0.75f, 0.75f, 1);
		PetTextureCell textureCell = obj.GetComponent<PetTextureCell>();
		textureCell.setData(dto);
		textureCell.SetLoveGroupActive(false);
		petBenchView.Reposition();
	}

	/// <summary>
	/// Accepts a character only if the input label's bitmap font has a glyph for it. Otherwise it
	/// shows a tip and returns '\0' so the character is dropped.
	/// </summary>
	private char cnValidator(string curText, char nextChar){
		BMGlyph glyph = sendInput.label.font.bmFont.GetGlyph(nextChar);
		if (glyph == null){
			TipManager.AddRedTip(I18nMessagesManager.gettext("请输入简体中文,字母,数字"));
            return '\0';
		}	
		return nextChar;
	}

	private void OnPresent() {
		ProxyRankPlayerInfoModule.OpenPresent (_dto);
	}

	public void OnTalk() {
		// Closes this view before opening chat with the same player's nickname and id.
		ProxyRankPlayerInfoModule.OnClose();
		ProxyChatPanelModule.Open(_dto.player.nickname, _dto.player.id);
	}

	public void OnSendBtn() {
		sendPanel.gameObject.SetActive(true);
	}
	
	public void OnSend() {
		// Sends the label's text, not the input's value, to the nickname saved in Open. When
		// player data is present, only the send panel closes.
		MailModel.Instance.sendMail(_nickname, I18nMessagesManager.gettext("好友信件"), sendLabel.text);
		if(_dto != null)
			sendPanel.gameObject.SetActive(false);
		else
			OnClose();
	}

	public void OnExitSend() {
		if(_dto != null)
			sendPanel.gameObject.SetActive(false);
		else
			OnClose();

	}

	public void OnDelFriend() {
		FriendModel.Instance.removeFriend(_dto.player.id);
		TipManager.AddRedTip(I18nMessagesManager.gettext("已移除好友"));
		// Switches to the not-friend buttons directly instead of reading the friend list again.
		delBtn.gameObject.SetActive(false);
		inviteBtn.gameObject.SetActive(true);
		presentBtn.gameObject.SetActive(false);
	}

	public void OnInviteFriend() {
		FriendModel.Instance.inviteByNickname(_dto.player.nickname);

	}
	public void IsMyFriend() {
		List<FriendRelationDto> dto = FriendModel.Instance.getFriendList();
		// An empty list gives the loop below nothing to do, so the not-friend state is set here.
		if (dto.Count == 0) {
			delBtn.gameObject.SetActive(false);
			inviteBtn.gameObject.SetActive(true);
			presentBtn.gameObject.SetActive(false);
		}
		// Each entry that doesn't match resets the buttons to the not-friend state; a match sets
		// the friend state and stops the loop. With friends [A, B] and B viewed, A sets invite and
		// then B shows delete. On a match, the present button is turned on only when flower
		// donation is allowed; otherwise it stays as it was.
		foreach (FriendRelationDto relationDto in dto) {
			if (relationDto.player.id == _dto.player.id) {
				delBtn.gameObject.SetActive(true);
				inviteBtn.gameObject.SetActive(false);
				if(PlayerModel.Instance.IsDonateFlower())
					presentBtn.gameObject.SetActive(true);
				break;
			}
			inviteBtn.gameObject.SetActive(true);
			delBtn.gameObject.SetActive(false);
			presentBtn.gameObject.SetActive(false);
		}
		
	}
	
	public void OnClose() {
		// Removes the validator added in Open before the module closes.
		sendInput.validator-=cnValidator;
		ProxyRankPlayerInfoModule.OnClose();
	}
}
