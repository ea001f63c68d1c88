/*
 * Runs a friend window that shows a player's name, grade and two pet lineups, plus a panel for
 * mailing text to that player. Open fills everything from a FriendRelationDto. OpenSendMail opens
 * only the mail panel, with a bare name and no dto. Whether _dto is null decides whether leaving
 * or sending hides just the panel or closes the window. cnValidator filters typed characters and
 * is detached in onClose.
 */
using UnityEngine;
using System;
using com.obrevel.xy.modules.friend.dto;
using com.obrevel.xy.modules.pet.dto;

public class FriendInfoWinController : MonoBehaviour {

	public UILabel nameLabel;
	public UILabel infoLabel;
	
	public UIPanel sendPanel;
	public UILabel sendLabel;
	public UIInput sendInput;

	public UIGrid petFirstView;
	public UIGrid petBenchView;

	public UIButton delBtn;

	public GameObject donateButton;
	
	private GameObject mPetCellPrefab = null;
	
	/// <summary>
	/// Null after OpenSendMail. onRemoveBtn, OnTalk and OnPresent read it.
	/// </summary>
	private FriendRelationDto _dto;
	private string _nickname;

	// Use this for initialization
	void Awake () {
		mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
	}

	void Start()
	{
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void Open(FriendRelationDto dto){
		sendInput.validator += cnValidator;
		sendPanel.gameObject.SetActive(false);

		donateButton.SetActive(PlayerModel.Instance.IsDonateFlower());
		
		_dto = dto;
		_nickname = _dto.player.nickname;

		nameLabel.text = dto.player.nickname + "  Lv " + dto.player.grade;

		infoLabel.text = string.Empty;
		
		
		// Each lineup pet is copied into a new PetDto with grade fixed at 1 and level taken from
		// its pet data. First-lineup pets fill one grid and bench pets the other.
		foreach(ShortLineupPetDto p in dto.shortLineupDto.first){
			PetDto petDto = new PetDto();
			petDto.petId = p.petId;
			petDto.pet = p.pet;
			petDto.name = p.pet.name;
			petDto.grade = 1;
			petDto.level = p.pet.level;
			petDto.cultivationId = p.cultivationId;
			
			addPetFirstCell(petDto);
		}
		
		foreach(ShortLineupPetDto p in dto.shortLineupDto.bench){
			PetDto petDto = new PetDto();
			petDto.petId = p.petId;
			petDto.pet = p.pet;
			petDto.name = p.pet.name;
			petDto.grade = 1;
			petDto.level = p.pet.level;
			petDto.cultivationId = p.cultivationId;
			
			addPetBenchCell(petDto);
		}
	}
	
	public void OpenInfo(FriendRelationDto dto)
	{
		NGUITools.SetActive(delBtn.gameObject,false);
		Open(dto);
	}
	
	public void OpenSendMail(String playerName)
	{
		_dto = null;
		_nickname = playerName;

		sendInput.validator += cnValidator;
		
		sendPanel.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Adds a cell at 0.75 scale and repositions the grid after each add. If the prefab is missing,
	/// it logs and adds nothing.
	/// </summary>
	private void addPetFirstCell(PetDto dto){
		GameObject prefab = mPetCellPrefab;
		if (prefab == null)
		{
			GameDebuger.Log("prefab == null");
			return;
		}

		GameObject cell = Utility.AddChild(petFirstView.gameObject, prefab,0,0,-1);
		cell.transform.localScale = new Vector3(0.75F,0.75F,1);
		PetTextureCell cellscriptable = cell.GetComponent<PetTextureCell>();
		cellscriptable.setData(dto);
		cellscriptable.SetLoveGroupActive(false);
		petFirstView.Reposition();
	}
	
	private void addPetBenchCell(PetDto dto){
		GameObject prefab = mPetCellPrefab;
		if (prefab == null)
		{
			GameDebuger.Log("prefab == null");
			return;
		}
		
		GameObject cell = Utility.AddChild(petBenchView.gameObject, prefab,0,0,-1);
		cell.transform.localScale = new Vector3(0.75F,0.75F,1);
		PetTextureCell cellscriptable = cell.GetComponent<PetTextureCell>();
		cellscriptable.setData(dto);
		cellscriptable.SetLoveGroupActive(false);
		petBenchView.Reposition();
	}

	public void onSendBtn(){
  		sendPanel.gameObject.SetActive(true);
	}

	public void onRemoveBtn(){
		FriendModel.Instance.removeFriend(_dto);
		onClose();
	}

	/// <summary>
	/// With a dto, this returns to the info view. After OpenSendMail there is no info view, so the
	/// whole window closes.
	/// </summary>
	public void onExitSend(){
		if(_dto != null){
			sendPanel.gameObject.SetActive(false);
		}else{
			onClose();
		}
	}

	public void onSend()
	{
		// Mails _nickname, which OpenSendMail sets even when there is no dto.
		MailModel.Instance.sendMail(_nickname,I18nMessagesManager.gettext("好友信件"),sendLabel.text);
		if(_dto != null){
			sendPanel.gameObject.SetActive(false);
		}else{
			onClose();
		}
	}

	public void OnTalk()
	{
		ProxyFriendInfoModuel.Close();
		ProxyChatPanelModule.Open(_dto.player.nickname,_dto.player.id);
	}
	private char cnValidator(string curText, char nextChar) 
	{
		// Rejects any character the input label's bitmap font has no glyph for and shows a tip.
		// Returning '\0' makes the input drop the character.
		BMGlyph ret = sendInput.label.font.bmFont.GetGlyph((int)nextChar);
		if(ret == null){
			TipManager.AddRedTip(I18nMessagesManager.gettext("请输入简体中文,字母,数字"));
			return '\0';
		}
		
		return nextChar;
	}	
	
	private void OnPresent()
	{
		ProxyFriendInfoModuel.OpenPresent(this._dto);
	}
	
	public void onClose(){
		// Removes one validator subscription before closing.
		sendInput.validator -= cnValidator;
		ProxyFriendInfoModuel.Close();
	}
}
