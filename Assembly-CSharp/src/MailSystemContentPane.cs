/*
 * Shows system mail as a list with a detail area, and sends read, delete and claim actions to
 * MailModel. Awake builds three fixed attachment slots. Start subscribes to the model's list,
 * delete and extract events and then asks it to refresh. Each list update rebuilds every MailCell
 * and opens the first mail. Delete and claim requests go to the model, and the visible list
 * changes only when its OnMailDel or OnExtract callbacks arrive. handleSelect chooses which of the
 * receive and delete buttons to show, based on how many cells are checked and on the mail being
 * shown.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.mail.dto;
using cn.gecko.player.msg;
using com.obrevel.xy.services;



public class MailSystemContentPane :  BaseTabContentView, IMailPane
{

	public UIGrid mailContent;
	public UIButton delBtn;
	public UIButton receiveBtn;
	public UILabel mailLabel;

	public UIGrid itemGroup;
	private List<ItemCell> itemList;
	public List<UISprite> wealthSpriteList;
	public List<UILabel> wealthLblList;
	public UIScrollBar scrollBar;
	private List<MailCell> _cells;
	
	private GameObject mMailItemPrefab;
	private GameObject mItemPrefab;


	private MailDto _currDto;
	
	
	
	/// <summary>
	/// The three calls below create exactly three item slots, so a mail can show at most three
	/// non-currency attachments. If the item prefab failed to load, no slots are made.
	/// </summary>
	void Awake()	
	{
		mMailItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabMailContent/MailItemPrefab") as GameObject;
		mItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
		itemList = new List<ItemCell> ();
		addMail ();
		addMail ();
		addMail ();
	}
	
	private void addMail()
	{
		
		GameObject prefab = mItemPrefab;
		if (prefab == null)
		{
			GameDebuger.Log("prefab == null", true);
			return;
		}
		GameObject obj = NGUITools.AddChild(itemGroup.gameObject, prefab);
		ItemCell icell = obj.GetComponent<ItemCell>();
		itemList.Add (icell);
		itemGroup.Reposition ();
	}
	
	public override void InitView(string tabType)
	{
		
	}
	
	
	void Start()
	{
		// _cells is created here rather than in Awake, so it has to exist before the model events
		// subscribed below can fire.
		_cells = new List<MailCell>();
		MailModel.Instance.OnMailListUpdate += onMailListUpDate;
		MailModel.Instance.OnMailDel += onMailDel;
		MailModel.Instance.OnExtract += onExtract;
		MailModel.Instance.upDate ();
		setMailVisible (false);
	}
	
	private void onMailListUpDate()
	{
		List<MailDto> list = MailModel.Instance.getMails (1); //1为系统
		showMailList (list);
	}
	
	/// <summary>
	/// Destroys and rebuilds every cell on each update, then opens the first mail. If that mail is
	/// unread, it is marked read locally and a mark request goes to the server, so it is marked
	/// only once.
	/// </summary>
	private void showMailList(List<MailDto> list)
	{
		foreach (MailCell cell in _cells) {			
			NGUITools.Destroy (cell.gameObject);			
		}
		_cells.Clear ();
		foreach (MailDto dto in list) {
			addMail(dto);
		}
		if (_cells.Count > 0) {
			_cells[0].select(true);
			if(_cells[0].getData().readStatus==0){
				_cells[0].getData().readStatus = 1;
				_cells[0].setReadStatus();
				ServiceRequestAction.requestServer(MailService.mark(_cells[0].getData().id),"",null);
			}
			showMail(_cells[0].getData());
		}
	}
	
	/**
	 * 添加邮件
	 */
	private void addMail(MailDto dto)
	{
		GameObject prefab = mMailItemPrefab;
		if (prefab == null)
		{
			GameDebuger.Log("prefab == null", true);
			return;
		}
		GameObject obj = NGUITools.AddChild(mailContent.gameObject, prefab);		
		MailCell cell = obj.GetComponent<MailCell> ();		
		cell.setData(dto, this);
		_cells.Add (cell);
		mailContent.Reposition ();
	}
	
	/**
	 * 邮件详要
	 */
	public void showMail(MailDto dto)
	{
		_currDto = dto;
		mailLabel.text = dto.body + "\n                        "+DateUtil.getDate(dto.createTime);		
		setMailVisible (true);
		int index = 0;
		int sprite_index=0;
		for (int i = 0; i < itemList.Count; i++) {
			itemList[i].setData(null);			
		}
		for (int i = 0; i < wealthSpriteList.Count; i++) {
			NGUITools.SetActive(wealthSpriteList[sprite_index].gameObject, false);
			wealthLblList[i].text = string.Empty;
		}
		foreach (MailCell cell in _cells) {
			cell.select(cell.getData().id == dto.id);
		}
		
		// Ids 1, 2 and 10 go to currency slots 1, 0 and 2, and any other id fills the next item
		// slot. For example, attachments [id 2 ×50, id 1 ×100, id 501 ×1] show 50 in slot 0 and
		// 100 in slot 1, and put item 501 in item slot 0. Items beyond itemList.Count are dropped.
		if (dto.attachment != null && dto.attachment.Count > 0) {
			for(int i=0;i<dto.attachment.Count;i++)
			{
				if(dto.attachment[i].itemId== 1)
				{
					NGUITools.SetActive(wealthSpriteList[1].gameObject, true);
					wealthLblList[1].text = dto.attachment[i].count.ToString();
				}
				else if(dto.attachment[i].itemId== 2)
				{
					NGUITools.SetActive(wealthSpriteList[0].gameObject, true);
					wealthLblList[0].text = dto.attachment[i].count.ToString();
				}
				else if(dto.attachment[i].itemId== 10)
				{
					NGUITools.SetActive(wealthSpriteList[2].gameObject, true);
					wealthLblList[2].text = dto.attachment[i].count.ToString();
				}
				else if(index<itemList.Count)
				{					
					PackItemDto packItemDto = PackItemUtils.getPackitemDto(dto.attachment[i].itemId);
					// If the lookup returns null, the slot is cleared, but index still moves on,
					// so that slot stays empty.
					if(packItemDto!=null)
					{
						packItemDto.count = dto.attachment[i].count;
					}
					itemList[index].setData(packItemDto);
					index++;
				}
			}
		}
	}
	
	/**
	 * 删邮件
	 */
	private void onDelBtn()
	{
		// A mail that still has attachments cannot be deleted. The cell itself is removed later,
		// in onMailDel.
		if(_currDto!=null)
		{
			if(_currDto.attachment!=null && _currDto.attachment.Count>0){	
				TipManager.AddGreenTip(I18nMessagesManager.gettext("请先领取附件"),-68);	
				return ;
			}
			MailModel.Instance.delMail(_currDto);
			_currDto = null;
		}
	}

	private void OnDelAllBtn()
	{

		List<MailDto> list = new List<MailDto>();
		// Only checked cells count. If any checked mail still has attachments, the whole batch is
		// cancelled and nothing is deleted.
		foreach (MailCell cell in _cells) {
			if(cell.getState())
			{
				if(cell.getData().attachment!=null && cell.getData().attachment.Count>0){	
					TipManager.AddGreenTip(I18nMessagesManager.gettext("请先领取附件"),-68);
					return ;
				}
				else
				{
					list.Add(cell.getData());
				}
			}
		}

		// When no cell is checked, the action falls back to deleting the mail being shown, under
		// the same attachment rule.
		if(list.Count==0){

			if(_currDto!=null)
			{
				if(_currDto.attachment!=null && _currDto.attachment.Count>0){	
					TipManager.AddGreenTip(I18nMessagesManager.gettext("请先领取附件"),-68);				
					return ;
				}
				MailModel.Instance.delMail(_currDto);
				_currDto = null;
			}

		}else{
			_currDto = null;
			MailModel.Instance.delMail(list);		
		}
	}
	
	/**
	 * 删除邮件返回
	 */
	public void onMailDel(string mailIdSet)
	{
		// The break right after Remove is required: changing _cells and then continuing the
		// foreach would throw.
		foreach (MailCell cell in _cells) {
			if(cell.getData().id==mailIdSet)
			{
				NGUITools.Destroy (cell.gameObject);
				_cells.Remove(cell);
				scrollBar.scrollValue = scrollBar.scrollValue - 0.001f;
				mailContent.Reposition ();
				break;
			}
		}
		// The detail area is hidden after every delete callback, even if no cell matched.
		setMailVisible (false);
	}
	
	
	/**
	 * 领取
	 */
	private void onReceiveBtn()
	{
		// b marks that the current mail was among the checked cells. b1 stays true only when
		// nothing is checked. Checked mails other than the current one are extracted inside the
		// loop, and the current mail is extracted once at the end, if it was checked or if nothing
		// was checked.
		bool b = false;
		bool b1 = true;
		foreach (MailCell cell in _cells) {
			if(cell.getState())
			{
				b1 = false;
				if(cell.getData().attachment!=null && cell.getData().attachment.Count>0)
				{
					if(_currDto!=null)
					{
						if(cell.getData().id!=_currDto.id)
						{
							MailModel.Instance.extract(cell.getData());
						}
						else
						{
							b = true;
						}
					}
					else
					{
						MailModel.Instance.extract(cell.getData());
					}
				}
			}
		}
		if(b1)
		{
			b = true;
		}
		if(b && _currDto!=null && _currDto.attachment!=null && _currDto.attachment.Count>0)
		{				
			MailModel.Instance.extract(_currDto);
		}
	}
	public void onExtract(MailDto dto)
	{
		// Updates the matching cell's data, refreshes the buttons, and redraws the detail area
		// only when the extracted mail is the one being shown.
		foreach (MailCell cell in _cells) {
			if(cell.getData().id==dto.id)
			{
				cell.setData(dto);
				break;
			}
		}
		handleSelect();
		if(_currDto!=null && dto.id==_currDto.id)
		{
			showMail(dto);
		}
	}
	/// <summary>
	/// Also clears every attachment slot and currency label, so a hidden detail area never keeps an
	/// earlier mail's rewards.
	/// </summary>
	private void setMailVisible(bool b)
	{
		mailLabel.gameObject.SetActive(b);
		handleSelect();
		for(int i=0;i<itemList.Count;i++)
		{
			itemList[i].setData(null);
		}
		for(int i=0;i<wealthSpriteList.Count;i++)
		{
			NGUITools.SetActive(wealthSpriteList[i].gameObject, false);
			wealthLblList[i].text = string.Empty;
		}
		
	}
	
	/// <summary>
	/// With two or more cells checked, receive is shown if any of them has attachments and delete
	/// otherwise; the two are never shown together. With zero or one checked, both depend on the
	/// current mail: delete appears whenever a mail is shown, and receive appears only if that mail
	/// has attachments.
	/// </summary>
	public void handleSelect()
	{		
		int i=0;
		bool b = false;
		foreach (MailCell cell in _cells) {
			if(cell.getState())
			{
				i++;
				if(cell.getData().attachment!=null && cell.getData().attachment.Count>0)
				{
					b = true;
				}
			}
		}
		if(i>1){
			if(b){
				receiveBtn.gameObject.SetActive(true);
				delBtn.gameObject.SetActive(false);
			}else{
				receiveBtn.gameObject.SetActive(false);
				delBtn.gameObject.SetActive(true);
			}
		}else{		
			delBtn.gameObject.SetActive(_currDto!=null);
			receiveBtn.gameObject.SetActive(_currDto!=null && _currDto.attachment!=null && _currDto.attachment.Count>0);
		}
	}

	/// <summary>
	/// Unsubscribes from all three model events before the object is destroyed, so the model is not
	/// left holding handlers on a destroyed pane.
	/// </summary>
	public override void Destroy ()
	{
		MailModel.Instance.OnMailListUpdate -= onMailListUpDate;
		MailModel.Instance.OnMailDel -= onMailDel;
		MailModel.Instance.OnExtract -= onExtract;
		MailModel.Instance.handleAllRead ();
		NGUITools.Destroy(gameObject);
	}
}
