/*
 * Keeps the mail list in one shared instance and wraps the mail server calls: load, send, delete,
 * extract attachments, and the new-mail guide state. A load clears and refills the list, sorts it,
 * then raises OnMailListUpdate. Server-backed deletions remove mails locally only after the
 * request succeeds, and every deletion raises OnMailDel once per mail id. The two tip-mark flags
 * each call their own callback on every set, and each delete or extract resets both to false.
 */
using System.Collections.Generic;

using com.obrevel.xy.modules.mail.dto;
using com.obrevel.xy.services;
using com.obrevel.xy.modules;
using cn.gecko.broadcast;


public class MailModel {
	private static readonly MailModel instance = new MailModel();
	private List<MailDto> _list;

	public delegate void OnMailListUpdateDelegate();
	public OnMailListUpdateDelegate OnMailListUpdate;

	public delegate void OnMailDelDelegate(string mailIdSet);
	public OnMailDelDelegate OnMailDel;

	public delegate void OnExtractDelegate(MailDto dto);
	public OnExtractDelegate OnExtract;

	public delegate void CallBackTipMarkState(bool b);
	public delegate void CalLSysTipMarkState(bool b);
	public CallBackTipMarkState _callBackTipMarkState;
	public CallBackTipMarkState _CalLSysTipMarkState;
	
	private bool _showTipMark;
	public bool showTipMark {
		get {
			return _showTipMark;
		}
		// The callback runs on every set, even when the value is unchanged.
		set {
			_showTipMark = value;
			if(_callBackTipMarkState != null)
				_callBackTipMarkState(_showTipMark);
		}
	}
	
	private bool _showSysTipMark;
	public bool showSysTipMark {
		get {
			return _showSysTipMark;
		}
		set {
			_showSysTipMark = value;
			if(_CalLSysTipMarkState != null)
				_CalLSysTipMarkState(_showSysTipMark);
		}
	}
	
	
	public MailModel() {
		_list = new List<MailDto> ();
	}
	
	public static MailModel Instance {
		get {
			return instance;
		}
	}
	
	public void upDate() {
		ServiceRequestAction.requestServer(MailService.mine(),string.Empty,onMailListSuccess);
		// Runs at once on the current list, before the reply arrives, so it reflects the previous
		// load.
		handleAllRead ();
	}
	
	private void onMailListSuccess(GeneralResponse e) {
		DataList list = e as DataList;
		_list.Clear ();
		foreach (MailDto dto in list.items) {			
			_list.Add(dto);
		}
		// After sorting, read mails come before unread ones, and each group runs oldest first.
		_list.Sort(MailCompare);

		if(OnMailListUpdate != null){
			OnMailListUpdate();
		}
	}

	/// <summary>
	/// Read (1) sorts before unread (0), then by ascending createTime. For example, read at 5,
	/// unread at 3 and read at 9 order as read 5, read 9, unread 3. Statuses other than 0 and 1 go
	/// straight to the time comparison.
	/// </summary>
	public static int MailCompare(MailDto lhs, MailDto rhs) {
		if (lhs.readStatus == 1 && rhs.readStatus == 0) {
			return -1;		
		} else if (lhs.readStatus == 0 && rhs.readStatus == 1) {
			return 1;		
		}
		if ( lhs.createTime > rhs.createTime) {
			return 1;		
		} else if (lhs.createTime < rhs.createTime) {
			return -1;		
		} else {
		return 0;
		}
	}
	
	public List<MailDto> getMails(int type) {
		List<MailDto> list = new List<MailDto>();
		// Walking backward over the sorted list gives unread mails first, newest first, then read
		// ones, newest first.
		for(int i = _list.Count -1; i>=0; i--) {
			if(_list[i].type == type)
				list.Add(_list[i]);
		}
		return list;
	}

	public List<MailDto> getAllMails() {
		List<MailDto> list = new List<MailDto>();
		for(int i = _list.Count -1; i>=0; i--) {
			// Same reversed order, leaving out type 1 mails.
			if(_list[i].type != 1)
				list.Add(_list[i]);
		}
		return list;
	}
	
	public void sendMail(string toName, string subject, string body) {
		// An empty body shows a tip and sends nothing; the recipient and subject are not checked.
		if (string.IsNullOrEmpty (body)) {
			TipManager.AddRedTip(I18nMessagesManager.gettext("内容不能为空"));
			return;		
		}
		ServiceRequestAction.requestServer(MailService.send(toName,subject,body),string.Empty,
		                           delegate(GeneralResponse e) {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("发送邮件成功"), -68);
		});
	}
	
	public void delMail(List<MailDto> mailList) {
		string set = string.Empty;
		foreach (MailDto m in mailList) {
			// A single mail with attachments cancels the whole batch before any request is made.
			if(m.attachment != null && m.attachment.Count > 0) {
				TipManager.AddRedTip(I18nMessagesManager.gettext("您有附件未领取不能删除邮件"));
				return;		
				}
			// Ids are joined with commas and the trailing comma is trimmed, so ids a and b give
			// "a,b". An empty list gives an empty string and the request is still sent.
			set = set + m.id+",";
		}
		if (set.Length > 0) {
			set = set.Substring(0,set.Length - 1);
		}
		ServiceRequestAction.requestServer(MailService.remove(set),string.Empty,
		                           delegate(GeneralResponse e) {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("删除邮件成功"), -68);
			foreach (MailDto m in mailList) {
				_list.Remove(m);
				if(OnMailDel != null){
					OnMailDel(m.id);
				}
			}
            showTipMark = false;
            showSysTipMark = false;
        });
	}

	public void delMail(MailDto dto) {
		if (dto.attachment != null && dto.attachment.Count > 0) {
			TipManager.AddRedTip(I18nMessagesManager.gettext("您有附件未领取不能删除邮件"));
			return;	
			}
		ServiceRequestAction.requestServer(MailService.remove(dto.id),string.Empty,
		                           delegate(GeneralResponse e) {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("删除邮件成功"), -68);
			_list.Remove(dto);
			if(OnMailDel != null){
				OnMailDel(dto.id);
			}
			showTipMark = false;
            showSysTipMark = false;
		});
	}

	/// <summary>
	/// 用于接受邀请时删除邮件 
	/// </summary>
	/// <param name="dto">Dto.</param>
	public void delMail(MailDto dto, bool isTip) {
		// Removes a mail locally with no server request. Only the first entry with a matching id
		// is removed, and OnMailDel and the flag resets run even if nothing matched.
		if(isTip){
			TipManager.AddGreenTip(I18nMessagesManager.gettext("删除邮件成功"), -68);
		}
		for (int i = 0; i < _list.Count; i++) {
			if (_list [i].id == dto.id) {
				_list.RemoveAt (i);
				break;			
				}		
			}
			if(OnMailDel != null){
				OnMailDel(dto.id);
		}
		showTipMark = false;
		showSysTipMark = false;
		}

	public void extract(MailDto dto) {
		ServiceRequestAction.requestServer(MailService.extract(dto.id),string.Empty,
		                           delegate(GeneralResponse e) {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("领取邮件附件成功"), -68);
			// Clearing the attachment lets the mail be deleted later, because deletion refuses
			// mails with attachments.
			dto.attachment = null;
			if(OnExtract != null){
				OnExtract(dto);
			}
			showTipMark = false;
            showSysTipMark = false;
        });
	}

	/// <summary>
	/// Finds the first unread mail in list order and turns on the new-mail guide for its type. If
	/// none is unread, the guide is turned off with type 0.
	/// </summary>
	public void handleAllRead() {
		for (int i = 0; i < _list.Count; i++) {
			if(_list[i].readStatus == 0){
				GuideManager.Instance.ActiveGuideNewMail(true, _list[i].type);
				return;			
				}
			}
		GuideManager.Instance.ActiveGuideNewMail(false, 0);
	}
}
