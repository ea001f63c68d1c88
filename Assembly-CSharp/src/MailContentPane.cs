/*
 * Mail tab: lists mails from MailModel as cells, shows the selected mail's body and date, and
 * offers delete, reply, multi-delete and accepting friend invitations. Start subscribes to
 * MailModel's list and delete events before calling upDate, so the first reply gets drawn, and
 * Destroy unsubscribes them. Each list refresh destroys and rebuilds every cell, then selects the
 * first one and marks it read. _currDto is the mail being shown and decides which buttons appear,
 * and a deletion clears it and hides the body.
 */
using UnityEngine;
using System.Collections.Generic;

using com.obrevel.xy.modules.mail.dto;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;
using cn.gecko.broadcast;

public class MailContentPane : BaseTabContentView, IMailPane {
	
	public UIGrid mailContent;	
	public UIButton delBtn;
	public UIButton replyBtn;
	public UILabel mailLabel;
	public UIPanel replyPane;
	public UILabel replyLabel;
	public UIInput sendInput;
	public UILabel delBtnLabel;
	public UILabel replyBtnLabel;
    public UIScrollBar scrollBar;
	/// <summary>
	/// Cells follow the order returned by getAllMails.
	/// </summary>
	private List<MailCell> _cells;
	private MailDto _currDto;
	private GameObject mMailItemPrefab;
	
	private void Awake()
	{
		mMailItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabMailContent/MailItemPrefab") as GameObject;
	}
	public override void InitView(string tabType)
	{
	}
	
	// Use this for initialization
	void Start () {
		_cells = new List<MailCell>();
		
		// Every typed character passes through cnValidator.
		sendInput.validator += cnValidator;

		MailModel.Instance.OnMailListUpdate += onMailListUpDate;
		MailModel.Instance.OnMailDel += onMailDel;
		MailModel.Instance.upDate ();
		// Hides the body, and through handleSelect the buttons, until a mail is shown.
		setMailVisible (false);
		replyPane.gameObject.SetActive (false);
	}

	private void onMailListUpDate() {
		List<MailDto> list = MailModel.Instance.getAllMails();		
		showMailList (list);	
	}

	private void showMailList(List<MailDto> list) {
		foreach (MailCell cell in _cells) {
			NGUITools.Destroy(cell.gameObject);
		}
		_cells.Clear ();
		foreach (MailDto dto in list) {
			addMail(dto);
		}
		// The first cell is selected automatically and marked read both locally and on the server,
		// as a click would do.
		if (_cells.Count > 0) {
			_cells[0].select(true);

			if(_cells[0].getData().readStatus == 0){
				_cells[0].getData().readStatus = 1;
				_cells[0].setReadStatus();
				ServiceRequestAction.requestServer (MailService.mark (_cells[0].getData().id)); 			
			}
			showMail(_cells [0].getData());
		}
	}


	/// <summary>
	/// With no prefab, the mail gets no cell.
	/// </summary>
	private void addMail(MailDto dto) {
		GameObject prefab = mMailItemPrefab;
		if(prefab == null) {
			GameDebuger.Log("prefab == null", true);
			return;
		}

		GameObject go = NGUITools.AddChild(mailContent.gameObject, prefab);
		
		MailCell cell = go.GetComponent<MailCell>();
		cell.setData(dto, this);
		_cells.Add(cell);
		mailContent.Reposition();
	}
	
	public void showMail(MailDto dto) {
		_currDto = dto;
		// The date follows the body after a newline and a run of spaces.
		mailLabel.text = dto.body + "\n                        " + DateUtil.getDate(dto.createTime);
		foreach (MailCell cell in _cells) {
			// Compares ids, so a reloaded dto still matches its cell.
			cell.select((cell.getData().id == dto.id));
		}
		// Type 3 mails are friend invitations, so the reply button accepts and the delete button
		// refuses.
		if (_currDto.type == 3) {//邀请好友
						replyBtnLabel.text = I18nMessagesManager.gettext ("同意");
						delBtnLabel.text = I18nMessagesManager.gettext ("拒绝");
				} else {
						replyBtnLabel.text = I18nMessagesManager.gettext ("回复");
						delBtnLabel.text = I18nMessagesManager.gettext ("删除");
				}
		setMailVisible (true);
	}
	
	/// <summary>
	/// Needs a shown mail, and the cell is only removed in onMailDel after the server confirms.
	/// </summary>
	private void onDelBtn() {
		if (_currDto != null) {
			MailDto tmp = _currDto;
			MailModel.Instance.delMail(tmp);
		}
	}
	
	private void OnDelAllBtn() {
		List<MailDto> list = new List<MailDto> ();
		foreach (MailCell cell in _cells) {
			if (cell.getState()){
				list.Add(cell.getData());
			}
		}
		// With nothing checked, the shown mail is deleted instead; if none is shown, nothing is
		// deleted.
		if (list.Count == 0) {
			if (_currDto == null) {
				return;
			}
			list.Add (_currDto);
		}
		MailModel.Instance.delMail (list);
	}
	
	/// <summary>
	/// Receives one mail id per call, so a multi-delete calls it once per mail. Any match clears
	/// the shown mail, and the body is hidden even when no cell matches.
	/// </summary>
	public void onMailDel(string mailIdSet) {
		foreach (MailCell cell in _cells) {
			if(cell.getData().id == mailIdSet) {
				_currDto = null;
				NGUITools.Destroy(cell.gameObject);
				// Removing during foreach works here only because the loop breaks right after.
				_cells.Remove(cell);
			scrollBar.scrollValue = scrollBar.scrollValue - 0.001f;
				mailContent.Reposition();
				break;
			}	
		}
		setMailVisible (false);
	}
	
	
	/// <summary>
	/// Needs _currDto. Accepting passes SetCurrMailNull so the shown mail is cleared once the
	/// invitation is accepted.
	/// </summary>
	private void onReplyBtn() {
		if (_currDto.type == 3) {//邀请好友
						MailDto m = _currDto; 
						FriendModel.Instance.agreeInvite( m, SetCurrMailNull);
				} else {//正常回复
						replyPane.gameObject.SetActive (true);
						replyLabel.text = I18nMessagesManager.gettext ("亲爱的朋友,我在召唤你!");
				}
	}

    private void SetCurrMailNull()
    {
        _currDto = null;
    }
	
	private void onReply() {
		replyPane.gameObject.SetActive (false);
		// If the subject contains the friend-letter text, the reply gets a fixed subject;
		// otherwise it gets the reply prefix plus the original subject.
		if (_currDto.subject.IndexOf (I18nMessagesManager.gettext ("好友信件"), 0) != -1) {
						MailModel.Instance.sendMail (_currDto.fromName, I18nMessagesManager.gettext ("回复:好友信件"), replyLabel.text);
				} else {
						MailModel.Instance.sendMail (_currDto.fromName, I18nMessagesManager.gettext ("回复:") + _currDto.subject, replyLabel.text);
				}
	}
	
	private void onExitReply() {
		replyPane.gameObject.SetActive (false);
	}
	
	private void setMailVisible(bool b) {
		mailLabel.gameObject.SetActive (b);
		handleSelect ();
	}

	/// <summary>
	/// With more than one cell checked, only delete is shown; otherwise both buttons depend on
	/// whether a mail is shown.
	/// </summary>
	public void handleSelect() {
		int count = 0;
		foreach (MailCell cell in _cells) {
			if (cell.getState()) {
				count++;
			}
		}
		if (count > 1) {
			replyBtn.gameObject.SetActive(false);
			delBtn.gameObject.SetActive(true);
		}else {
			delBtn.gameObject.SetActive ((_currDto != null));
			replyBtn.gameObject.SetActive ((_currDto != null));
		}
	}
	
	/// <summary>
	/// Accepts a character only if the input's bitmap font has a glyph for it. Otherwise it shows a
	/// tip and returns '\0', which UIInput treats as rejecting the character.
	/// </summary>
	char cnValidator(string curText,char nextChar) {
		BMGlyph c = sendInput.label.font.bmFont.GetGlyph((int)nextChar);
		if(c != null) {
			return nextChar;
		}
		else {
			TipManager.AddRedTip(I18nMessagesManager.gettext("请输入简体中文,字母,数字"));
			return '\0';
		}
	}

	/// <summary>
	/// Refreshes the new-mail guide from the model's read states before the pane is destroyed.
	/// </summary>
	public override void Destroy() {
		
		MailModel.Instance.OnMailListUpdate -= onMailListUpDate;
		MailModel.Instance.OnMailDel -= onMailDel;
		sendInput.validator -= cnValidator;	
		MailModel.Instance.handleAllRead();
		NGUITools.Destroy (gameObject);
	}
}
