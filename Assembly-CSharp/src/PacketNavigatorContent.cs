/*
 * Shows one backpack tab as a page of 32 pooled ItemCell slots, with paging, an info panel and
 * use, sell and expand actions. InitView subscribes to PacketModel events and calls upDatePacket,
 * which respawns the cells, loads the tab's items and capacity into a Summary, and fills the cells
 * through setPage. Item events redraw the current page straight away, while capacity events are
 * flagged and handled in the next Update. Clicks go through OnItemClick, which highlights the cell
 * and fills the info panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.player.msg;
using cn.gecko.player.data;

using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

public class PacketNavigatorContent : BaseTabContentView {
	private const string itemCellAddress = "Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab";
	
	public UITable paneContainer;
	public UILabel itemInfoLabel;
	
	public UIButton useBtn;
	public UIButton sellBtn;
	public UILabel useBtnlbl;
	
	public UILabel capabilityLabel;//背包容量
	
	public UIButton addBtn;
	public UILabel pagelbl;
	
	public UIDraggablePanel draggablePanel;
	public UIDraggablePanel itemInfoPanel;
	
	public UIScrollBar scrollBar;
	
	private Tab _currTab;
	private List<PackItemDto> _PackItems;
	private int _capability;//最大容量
	
	private string _tabType;
	
	private List<ItemCell> _cells = new List<ItemCell>();
	private PackItemDto _currItemDto;
	/// <summary>
	/// This map is static and outlives the view. Destroy writes to it, so reopening a tab starts on
	/// the page it was left at.
	/// </summary>
	private static Dictionary<string, int> PageMap = new Dictionary<string, int>();
	
	/// <summary>
	/// The number of cells per page, and also the number of cells upDatePacket spawns.
	/// </summary>
	private int PAGE_COUNT= 32;
	
	/// <summary>
	/// Set by the capacity event and cleared in Update, so several notifications before the next
	/// frame lead to a single rebuild.
	/// </summary>
	private bool isUpDateCapabillity;// 更新背包容量
	
	private GameObject prefab;
	
	void Awake()
	{
		
	}
	
	// Use this for initialization
	void Start ()
	{
		isUpDateCapabillity = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(isUpDateCapabillity) {
			isUpDateCapabillity = false;
			upDateCapabillityHandle();
		}
	}
	
	public override void InitView(string tabType)
	{
		_tabType = tabType;
		_currItemDto = null;
		
		setItemInfoEnabled(false);

		PacketModel.Instance.OnPacketItemUpDate += upDateItem;
		PacketModel.Instance.OnPacketCapabillityUpDate += upDateCapabillity;
		
		upDatePacket ();
	}
	
	/// <summary>
	/// Old cells are destroyed first so that repeated calls don't pile up extra cells. The page is
	/// then clamped to the page count, with 0 pages treated as 1.
	/// </summary>
	public void upDatePacket()
	{
		if(_cells.Count > 0)
    	{
    		ClearItemView();
    	}
		handlePackItemsData();
		showAllPackItems();
		var totalPage = _summary.getTotalPage() == 0 ? 1 : _summary.getTotalPage();
		setPage (Math.Min(_currPage, totalPage));
	}
	
	/// <summary>
	/// The add button is hidden when the backpack is at maximum capacity or on the tab with tagId
	/// 6. Cells are spawned empty, and setPage fills them later.
	/// </summary>
	private void showAllPackItems()
	{
		NGUITools.SetActiveSelf(addBtn.gameObject, PacketModel.Instance.isMaxCapability() == false && _currTab.tagId != 6);
		
		for(int i = 0; i < PAGE_COUNT; i++)
		{
			addItem(null);
		}
		
		paneContainer.Reposition();
		
		capabilityLabel.text = PacketModel.Instance.getItemCount().ToString() + "/" + PacketModel.Instance.getCapability();
	}
	
	//处理packItems
	private void handlePackItemsData()
	{
		// tagId 1 uses the list without mission items. tagId 6 uses its own item count as
		// capacity, or 0 when the list is null. If no tab key matches, the previous list and
		// capacity are kept.
		var _tabs = DataCache.getArrayByClsWithoutSort<Tab>();
		foreach(var tab in _tabs)
		{
			if(tab.key == _tabType)
			{	
				_currTab=tab;
				if(tab.tagId == 1)
				{
					_PackItems = PacketModel.Instance.getDataWithOutMissionItem();
					_capability = PacketModel.Instance.getCapability();
				}
				else if(tab.tagId == 6)
				{
					_PackItems = PacketModel.Instance.getPacketItemListByPackTypeID(tab.tagId);
					if(_PackItems != null)
					{
						_capability = _PackItems.Count;
					}
					else
					{
						_PackItems = new List<PackItemDto>();
						_capability = 0;					
					}
				}
				else
				{
					_PackItems = PacketModel.Instance.getPacketItemListByPackTypeID(tab.tagId);
					_capability = PacketModel.Instance.getCapability();
				}
				break;
			}
		}
		// _currPage is 0 only before the first load, when the stored page for this tab type is
		// taken, or 1 if none is stored.
		if (_currPage == 0)
		{
			if (PageMap.ContainsKey(_tabType))
			{
				_currPage = PageMap[_tabType];
			}
			else
			{
				_currPage = 1;
			}
		}
		
		// The page count is capacity divided by PAGE_COUNT, rounded up. For example, 70 gives 3
		// pages, and 0 gives 0, which is shown as "1/1".
		var page =  (int)Math.Ceiling((double)_capability / PAGE_COUNT);
		_summary = Summary.create(_capability,page,1,PAGE_COUNT); 
		_summary.setCurrentPage(_currPage);
		if(_summary.getTotalPage() == 0)
		{
			pagelbl.text = _summary.getCurrentPage() + "/" + 1;
			
		}
		else
		{
			pagelbl.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();	
		}
	}
	
	private Summary _summary;
	private int _currPage;
	
	private void setPage(int page)
	{
		var totalPage = _summary.getTotalPage() == 0 ? 1 : _summary.getTotalPage ();
		// Out-of-range pages are ignored, so buttons or swipes past either end do nothing.
		if(page >= 1 && page <= totalPage)//合法的page
		{
			_currPage = page;
			_summary.setCurrentPage(page);
			if(_summary.getTotalPage() == 0)
			{
				pagelbl.text = _summary.getCurrentPage() + "/" + 1;
			}
			else
			{
				pagelbl.text = _summary.getCurrentPage()+"/"+_summary.getTotalPage();	
			}
			var range = _summary.getRange();
			var start = range.start;
			var end = range.end;
			var j = 0;
			// range.start to range.end are used as absolute indexes into _PackItems, and cells are
			// filled in order until either the items or the cells run out.
			for(var i = start; i <= end; i++)
			{
				if(j < _cells.Count && _PackItems != null && i < _PackItems.Count) 
				{
					_cells[j].SetVisible(true);
					_cells[j].UpDateItem(_PackItems[i]);
					j++;
				}
			}
			
			//剩下的格子都要设置为空白item
			var curPageStartIndex = (_currPage -1) * PAGE_COUNT;
			if(curPageStartIndex < 0)
			{
				curPageStartIndex = 0;
			}
			
			// The remaining cells show as empty while their slot index is below the backpack
			// capacity, and are hidden past it. For example, page 3 with capacity 70 starts at 64;
			// with 3 items on it, cells 3 to 5 are empty and cells 6 to 31 are hidden.
			for(; j < _cells.Count; j++)
			{
				if(curPageStartIndex+j < PacketModel.Instance.getCapability())
				{
					_cells[j].SetVisible(true);
					_cells[j].UpDateItem(null);
				}
				else
				{
					_cells[j].SetVisible(false);
				}
			}
			
			// The scroll is reset, and any open item info is dropped.
			scrollBar.scrollValue = 0;
			paneContainer.Reposition();

			if(_currItemDto != null)
			{
				_currItemDto = null;
				setItemInfoEnabled(false);
			}
		}
	}
	
	private  void OnSwipe(SwipeEventHandler.SwipeDirection direction)
	{
		switch (direction)
		{
		case SwipeEventHandler.SwipeDirection.Left :
			setPage(_summary.getCurrentPage() + 1);
			break;
		case SwipeEventHandler.SwipeDirection.Right :
			setPage(_summary.getCurrentPage() - 1);
			break;
		}
	}
	
	private void OnLhsBtn()
	{
		setPage(_summary.getCurrentPage() - 1);
	}
	
	private void OnRhsBtn()
	{
		setPage(_summary.getCurrentPage() + 1);
	}

	/// <summary>
	/// Takes a cell from the pool and links it to the drag panel so that dragging a cell scrolls
	/// the list. A horizontal swipe with at least 20 distance changes the page. needShowEffect true
	/// makes selection use the background sprite.
	/// </summary>
	public void addItem(PackItemDto dto)
	{
		GameObject item = ResourcePoolManager.Instance.SpawnUIGameObject (itemCellAddress, this.name, paneContainer.gameObject);
		UIDragPanelContents dragContent = item.GetComponent<UIDragPanelContents> ();
		dragContent.draggablePanel = draggablePanel;

		ItemCell itemCell = item.GetComponent<ItemCell>();
		itemCell.transform.localPosition = new Vector3(0,0,-1);

		var swipe = AppUtils.GetComponent<SwipeEventHandler>(itemCell.gameObject);
		swipe._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
		swipe._methodName = string.Empty;
		swipe._minDistance = 20;
		swipe._target = null;
		swipe.onSwipe = OnSwipe;

		itemCell.setData(dto, OnItemClick, false, true);
		_cells.Add(itemCell);
	}
	
	/// <summary>
	/// Redraws the current page without respawning cells, and steps back to the last page if there
	/// are now fewer pages.
	/// </summary>
	private void upDateItem()
	{
		handlePackItemsData();

		var totalPage = _summary.getTotalPage() == 0 ? 1 : _summary.getTotalPage();
		setPage(Math.Min(_currPage, totalPage));
		capabilityLabel.text = PacketModel.Instance.getItemCount().ToString() + "/" + PacketModel.Instance.getCapability();
	}

	private void upDateCapabillity()
	{
		isUpDateCapabillity = true;
	}
	/// <summary>
	/// Rebuilds the Summary from the new capacity before setPage redraws the cells.
	/// </summary>
	private void upDateCapabillityHandle()
	{
		if(addBtn != null)
		{
			NGUITools.SetActiveSelf(addBtn.gameObject, PacketModel.Instance.isMaxCapability() == false && _currTab.tagId != 6);
		}

		_capability = PacketModel.Instance.getCapability();
		var page =  (int)Math.Ceiling((double)_capability / PAGE_COUNT);
		_summary = Summary.create(_capability,page,1,PAGE_COUNT);
		_summary.setCurrentPage(_currPage);
		if(_summary.getTotalPage() == 0)
		{
			pagelbl.text = _summary.getCurrentPage() + "/" + 1;
			
		}
		else
		{
			pagelbl.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();	
		}

		setPage (_currPage);
		capabilityLabel.text = PacketModel.Instance.getItemCount().ToString() + "/" + PacketModel.Instance.getCapability();
	}
	
	public void SetSelectItemNull()
	{
		OnItemClick (null);
	}
	
	/// <summary>
	/// Highlights each cell whose dto index equals the clicked one. A null dto clears all
	/// highlights and hides the info.
	/// </summary>
	public void OnItemClick(PackItemDto dto)
	{
		setItemInfo(dto);
		foreach (var cell in _cells)
		{
			cell.SetSelect(cell.getData() != null && dto != null && cell.getData().index == dto.index);
		}
	}

	public void setItemInfo(PackItemDto dto)
	{
		_currItemDto = dto;
		setItemInfoEnabled(_currItemDto != null);
		if(dto != null)
		{
			ItemTipManager.Instance.showItem(dto, itemInfoLabel, null, true);
		}
		itemInfoPanel.ResetPosition();
	}

	/// <summary>
	/// The use button shows for items with useScope 1, or itemType 0 with the equip label. The sell
	/// button shows when salePrice is 0 or more. SetUseBtnActive keeps the use button hidden while
	/// in premium state.
	/// </summary>
	private void setItemInfoEnabled(bool b)
	{
		itemInfoLabel.enabled = b;
		if(b)
		{
			if (_currItemDto != null && _currItemDto.item != null && _currItemDto.item.useScope == 1)
			{
				if (useBtnlbl != null)
				{
					useBtnlbl.text = I18nMessagesManager.gettext("使用");
				}

				if (useBtn != null)
				{
					SetUseBtnActive(true);
				}
			}
			else if (_currItemDto != null && _currItemDto.item != null && _currItemDto.item.itemType == 0)
			{
				useBtnlbl.text = I18nMessagesManager.gettext("装备");
				SetUseBtnActive(true);
			}
			else
			{
				SetUseBtnActive(false);
			}
			
			if (_currItemDto != null && _currItemDto.item != null && _currItemDto.item.salePrice >= 0)
			{
				sellBtn.gameObject.SetActive(true);
			}
			else
			{
				sellBtn.gameObject.SetActive(false);
			}

		}
		else
		{
			SetUseBtnActive(b);
			sellBtn.gameObject.SetActive(b);
		}
	}
    
	private void SetUseBtnActive(bool b)
	{
		if (ProxyMainPremiusView.IsInPremiumState)
		{
			useBtn.gameObject.SetActive(false);
		}
		else
		{
			useBtn.gameObject.SetActive(b);
		}
	}

	/// <summary>
	/// Equipment opens the equipment screen when permitted. The item whose id equals base factor
	/// 1323 opens the friend screen and returns. A batch-usable stack of more than one opens the
	/// batch dialog. Anything else is used once, and the info is hidden when the stack held a
	/// single item.
	/// </summary>
	public void onUseItem()
	{
		if(_currItemDto != null && _currItemDto.item != null)
		{
			foreach (var cell in _cells)
			{
				cell.SetSelect(false);
			}
			
			if(_currItemDto.item.itemType == 0)
			{
				if(FunctionPermissionConst.equipOpen(true, I18nMessagesManager.gettext("装备")))
				{
					ProxyMainModule.OpenPetEquipment();
				}
			}
			else
			{
				if(_currItemDto.itemId == (int)(AppUtils.getBaseFactor(1323)))
				{
					//使用精英好友符
					ProxyMainModule.openFriendInternalCalls();
					return;
				}
				if (_currItemDto.item.batchUseable && _currItemDto.count > 1)
				{
					ProxyShopModule.OpenBatchUse (_currItemDto);
					setItemInfoEnabled(false);
				}
				else
				{
					PacketModel.Instance.useProp(_currItemDto);
					if(_currItemDto.count == 1)
					{
						setItemInfoEnabled(false);
					}
				}
			}
		}
	}
	
	public void onSellItem()
	{
		foreach (var cell in _cells)
		{
			cell.SetSelect(false);
		}
		setItemInfoEnabled(false);
		ProxyShopModule.OpenSell(_currItemDto);
	}

	public void ClearItemView()
    {
    	foreach(ItemCell i in _cells)
	    {
	    	i.Destroy();
	    }
	    _cells.Clear();
    }
	
	public void OnAddCapabillity()
	{
		if(PacketModel.Instance.isMaxCapability())
		{
			TipManager.AddGreenTip(I18nMessagesManager.gettext("背包容量已经是最大"), -68);
		}
		else
		{
			ProxyShopModule.OpenExpandBackpack();
		}
	}
	
	/// <summary>
	/// Returns the pooled cells, saves the page for this tab type, and unsubscribes so that
	/// PacketModel events no longer reach the destroyed view.
	/// </summary>
	public override void Destroy()
	{
		ResourcePoolManager.Instance.DesSpawnSynObject(itemCellAddress,this.name);
		
		if (PageMap.ContainsKey(_tabType))
		{
			PageMap[_tabType] = _currPage;
		}
		else
		{
			PageMap.Add(_tabType, _currPage);
		}
		PacketModel.Instance.OnPacketItemUpDate -= upDateItem;
		PacketModel.Instance.OnPacketCapabillityUpDate -= upDateCapabillity;
		NGUITools.Destroy(this.gameObject);
	}
}
