/*
 * Draws one mail row, coloring the subject and sender by read state and type, with an icon for
 * attachment state and a background for highlight. setData with a parent must be called first,
 * because the click and checkbox handlers call back into that IMailPane. A click shows the mail in
 * the parent. For an unread mail it also marks the mail read locally, redraws the row and tells
 * the server.
 */
using UnityEngine;

using com.obrevel.xy.modules.mail.dto;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;
using cn.gecko.broadcast;

public class MailCell : MonoBehaviour {
	public UILabel mailNameLabel ;
	public UISprite bgSprite;
	public UISprite iconSprite;
	private MailDto _dto;
	private IMailPane _parent;
	/// <summary>
	/// Checkbox state, which the parent reads for multi-delete.
	/// </summary>
	private bool _state;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void setData(MailDto dto, IMailPane parent) {
		_parent = parent;
		setData(dto);
	}
	
	public void setData(MailDto dto) {		
		_dto = dto;
		// The icon starts hidden and only the attachment cases make it visible. Plain unread mails
		// change just the sprite name, so their icon stays hidden.
		iconSprite.gameObject.SetActive(false);
        // Read mails pick a color by whether they have attachments, and unread mails by type 1
        // versus any other type. A readStatus other than 0 or 1 leaves the label unchanged.
        if (dto.readStatus == 1 && (dto.attachment == null || dto.attachment.Count == 0))
        {//读过且无附件
            mailNameLabel.text = AppUtils.createColorText(dto.subject + "\n" + dto.fromName, "656364");
        }
        else if (dto.readStatus == 1 && dto.attachment != null && dto.attachment.Count > 0)
        {//读过但有附件
            mailNameLabel.text = AppUtils.createColorText(dto.subject + "\n" + dto.fromName, "5b422c");
            iconSprite.gameObject.SetActive(true);
            iconSprite.spriteName = "ReadAttachment";
        }
        else if (dto.readStatus == 0)
        {
            if (dto.type == 1)
            {//系统的
                mailNameLabel.text = AppUtils.createColorText(dto.subject + "\n" + dto.fromName, "efb748");
                if (dto.attachment != null && dto.attachment.Count > 0)
                {
                    iconSprite.gameObject.SetActive(true);
                    iconSprite.spriteName = "UnreadAttachment";
                }
                else
                {
                    iconSprite.spriteName = "Unread";
                }
            }
            else
            {//系统外的
                mailNameLabel.text = AppUtils.createColorText(dto.subject + "\n" + dto.fromName, "FFFFFF");
                iconSprite.spriteName = "Unread";
            }
        }
	}
	
	public MailDto getData() {
		return _dto;
	}
	
	public void select(bool b) {
		bgSprite.gameObject.SetActive(b);
	}

	public void OnActivate(bool state){
		_state = state;
		_parent.handleSelect();
	}

	public bool getState(){
		return _state;	
	}

	/// <summary>
	/// Redraws from the same dto after its readStatus has been changed elsewhere.
	/// </summary>
	public void setReadStatus(){
		setData (_dto);		
	}

	void OnClick() {
		_parent.showMail(_dto);
		// The local state changes before the mark request, so the row updates without waiting for
		// a reply.
		if (_dto.readStatus == 0) {
			_dto.readStatus  = 1;
			setData (_dto);
			ServiceRequestAction.requestServer (MailService.mark (_dto.id)); 	
		}

	}
}
