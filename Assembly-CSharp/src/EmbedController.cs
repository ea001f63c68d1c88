/*
 * Runs the gem-embedding panel for a chosen piece of equipment. It fills a left table with
 * draggable gems from the packet and a right ring of six sockets, and it wires every TSStorageSlot
 * to the callbacks below. A drop from the list into a socket becomes an embed request, a drop
 * between sockets becomes a move request, and a drop from a socket back into the list becomes a
 * pick request to PetEquipmentService. Only one request runs at a time: mTaskingData holds it, and
 * isBusy (derived from it) makes every drop and pick condition refuse until a response handler
 * clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using cn.gecko.player.msg;
using cn.gecko.player.data;

public class EmbedController:IntensifyBaseController
{
	/// <summary>
	/// SlotType/ItemType tags: 1 marks gem cells, gem items and usable sockets; 2 marks locked
	/// sockets, which are created disabled.
	/// </summary>
	public const int ItemType_Gem=1;
	public const int ItemType_UnavailableSlot=2;
	/// <summary>
	/// Request kinds kept in TaskData.requestType to record which server call is pending.
	/// </summary>
	public const int RequestType_Embed=1;
	public const int RequestType_Pick=2;
	public const int RequestType_Reposition=3;
	
	public GameObject _leftTableObj;
	public GameObject _rightSlotGroupObj;
	public UILabel _itemNameLabel;
	public GameObject _equipmentItemPos;
	public UISprite _addItemSprite;
	public UILabel _gemNameLabel;
	public UILabel _gemDescLabel;
	
	/// <summary>
	/// Left-table cells built by InitItems; clearItemCell destroys them and nulls the list before a
	/// rebuild.
	/// </summary>
	private List<GameObject> _gemItemCell;
	
	/// <summary>
	/// Every socket object, usable or locked, in creation order, so clearItemCell can destroy them
	/// all.
	/// </summary>
	private List<GameObject> _equipGemItemCell;
	/// <summary>
	/// Usable sockets only, indexed by socket position; its length equals the equipment's hole
	/// count.
	/// </summary>
	private GameObject[] _slots;
	/// <summary>
	/// Gem data for sockets filled from the equipment DTO, indexed like _slots; empty sockets stay
	/// null.
	/// </summary>
	public GemEmbedData[] _gemDataInSlot;
	/// <summary>
	/// Set by a drop condition when a swap replaces one item with another; the next equip notify
	/// then keeps the gem info visible once and resets the flag.
	/// </summary>
	private bool ignoreEquipStatus;

	/// <summary>
	/// The pending server request; non-null means the panel is busy.
	/// </summary>
	private TaskData mTaskingData;

	public EmbedController()
	{}

	/// <summary>
	/// Busy is derived from mTaskingData; assigning true has no effect, assigning false drops the
	/// pending task.
	/// </summary>
	public bool isBusy
	{
		get {return mTaskingData!=null;}
		set
		{
			if (!value)
			{
				mTaskingData=null;
			}
		}
	}

	private ItemCell mItemCell;
	private GameObject mEmbedSlotPrefab;
	private GameObject mDraggableItemPrefab;
	private GameObject mItemCellPrefab;
	
	/// <summary>
	/// Spawns the three prefabs once and creates the equipment cell with no data, so clicking it
	/// opens the item selector through OnItemClick.
	/// </summary>
	protected override void Init()
	{
		base.Init();
		mEmbedSlotPrefab=ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabIntensifyContent/EmbedSlot") as GameObject;
		mDraggableItemPrefab=ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabIntensifyContent/DraggableEquipmentItem") as GameObject;
		mItemCellPrefab=ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
		
		GameObject itemObj=NGUITools.AddChild(_equipmentItemPos,mItemCellPrefab);
		mItemCell=itemObj.GetComponent<ItemCell>();
		mItemCell.setData(null,OnItemClick);
	}
	
	public void OnItemClick(PackItemDto dto)
	{
		ProxyIntensifyItemSelectModule.Open(OnSelectItem);
	}
	
	/// <summary>
	/// Stores the new selection in the base fields, then destroys the old cells before
	/// SetEquipmentInfo rebuilds them; without clearItemCell the new sockets and gems would stack
	/// on top of the old ones.
	/// </summary>
	public void OnSelectItem(string petId_,object extraObject_ ,object extraObjectForEquip_ )
	{
		petId=petId_;
		extraObject=extraObject_;
		extraObjectForEquip=extraObjectForEquip_;

		clearItemCell();
		
		SetEquipmentInfo();
	}
	
	protected override void ViewWillAppear (bool animated_)
	{
		base.ViewWillAppear (animated_);
		SetEquipmentInfo();
	}
	
	/// <summary>
	/// With no valid selection only the add-item sprite is shown; otherwise it is hidden and the
	/// name, sockets and gem list are rebuilt.
	/// </summary>
	void SetEquipmentInfo()
	{
		if(!isVaild)
		{
			NGUITools.SetActiveSelf(_addItemSprite.gameObject,true);
			return;
		}
		NGUITools.SetActiveSelf(_addItemSprite.gameObject,false);
		
		InitEquipmentInfo();
		InitSlotInfo();
		InitItems();
	}

	private void clearItemCell()
	{
		if(_gemItemCell!=null && _gemItemCell.Count>0)
		{
			foreach(GameObject item in _gemItemCell)
			{
				NGUITools.Destroy(item);
			}
			_gemItemCell.Clear();
			_gemItemCell = null;
		}
		if(_equipGemItemCell!=null && _equipGemItemCell.Count>0)
		{
			foreach(GameObject item in _equipGemItemCell)
			{
				NGUITools.Destroy(item);
			}
			_equipGemItemCell.Clear();
			_equipGemItemCell = null;
		}
	}
	
	/// <summary>
	/// Removes the packet listener in case a pick was still waiting for its notify when the panel
	/// was destroyed.
	/// </summary>
	protected override void OnDestroy ()
	{
		base.OnDestroy();
		PacketModel.Instance.onPacketItemUpdateNotify-=OnPacketItemUpdateNotify;
		TSStorageSlot.ClearAll();
	}

	/// <summary>
	/// Local positions of the six sockets; its length is the most sockets a piece of equipment can
	/// show.
	/// </summary>
	private Vector3[] slotPosition=new Vector3[] {
		new Vector3(0,80,0), new Vector3(96,36,0), new Vector3(96,-63,0),
		new Vector3(0,-104,0), new Vector3(-95,-63,0), new Vector3(-95,36,0)
	};

	#region Init functions
	void InitEquipmentInfo()
	{
		Equipment equip=equipmentDto.equipment;
		_itemNameLabel.text=string.Format("{0} - {1}",EquipmentTypeName,equip.name);
		_itemNameLabel.color=AppUtils.GetColorByItemQuality(equip.quality);
		mItemCell.setData(PackItemUtils.getPackitemDto(equipmentDto),OnItemClick);
	}

	/// <summary>
	/// Lists packet items of type 4 as filled cells, then pads the table with empty cells that can
	/// receive picked gems.
	/// </summary>
	void InitItems()
	{
		_gemItemCell = new List<GameObject>();

		List<PackItemDto> gemList = PacketModel.Instance.getPacketItemListByItemType(4);
		
		int maxItemCount = PacketModel.Instance.getCapability();
		int currentItemCount = PacketModel.Instance.getItemCount();

		// An inconsistent packet aborts the build, leaving only the cells already added (none at
		// this point).
		if (currentItemCount > maxItemCount)
		{
			Debug.LogError("currentItemCount > maxItemCount!");
			return;
		}

		int item_index = 0;
		for (int i = 0; i < gemList.Count; i++)
		{
			PackItemDto curDto = gemList[i];
			// Names are zero-padded to ten digits so the sorted UITable orders them numerically,
			// for example "0000000002" before "0000000010".
			string item_name = (item_index + 1).ToString();
			item_name = item_name.PadLeft(10, '0');
			AddGemItemInPackback(item_name, curDto, curDto.item.icon,curDto.count);
			item_index++;
		}

		if (item_index == 0)
		{
			_gemNameLabel.text = I18nMessagesManager.gettext("您目前没有宝石");
		}

		if (item_index < maxItemCount)
		{
			// At most 12 empty cells, capped by capacity. Example: 5 gems and a capacity of 40
			// give min(17, 40) = 17, so limit = 12; 5 gems and a capacity of 8 give limit = 3.
			maxItemCount = (item_index + 12) < maxItemCount ? (item_index + 12) : maxItemCount;
			int limit = maxItemCount - item_index;
			for (int i = 0; i < limit; i++)
			{
				string item_name = (item_index + 1).ToString();
				item_name = item_name.PadLeft(10, '0');
				AddEmptyGemItemInPackback(item_name);
				item_index++;
			}
		}

		UITable uitable = _leftTableObj.GetComponent<UITable>();
		uitable.sorted = true;
		uitable.repositionNow=true;
	}
	void InitSlotInfo()
	{
		_equipGemItemCell = new List<GameObject>();
		
		Equipment equip=IntensifyItemController.GetEquipment(equipmentDto.equipmentId);

		// Example: holeCount 4 creates usable sockets 0–3 and locked sockets 4–5. holeCount must
		// not exceed the six entries of slotPosition.
		int availableHoleCount=slotPosition.Length;
		int currentHoleCount=equipmentDto.equipmentExtraDto.holeCount;
		_slots = new GameObject[currentHoleCount];
		_gemDataInSlot = new GemEmbedData[currentHoleCount];

		for (int i = 0,len=currentHoleCount; i < len; ++i)
		{
			CreateAvailableSlot(i);
		}
		for (int i=0,len=availableHoleCount-currentHoleCount; i<len; ++i)
		{
			CreateUnavailableSlot(currentHoleCount +i);
		}
		
		// Each embedded gem's position must be below holeCount, because PutItemToSlot indexes
		// _slots with it.
		List<EmbedGemProertyDto> embedGemList = equipmentDto.equipmentExtraDto.embedGemList;
		for (int i = 0,len=embedGemList.Count; i < len; ++i)
		{
			EmbedGemProertyDto curDto=embedGemList[i];
			PutItemToSlot(curDto);
		}
	}
	/// <summary>
	/// observedItem.ID is the socket position; it comes back as id_ in OnEquipNotifyInGemSlot and
	/// becomes the target position of embed and move requests.
	/// </summary>
	void CreateAvailableSlot(int position)
	{
		Vector3 pos=slotPosition[position];
		GameObject item=Utility.AddChild(_rightSlotGroupObj,mEmbedSlotPrefab,pos.x,pos.y,pos.z);
		item.name = string.Format("EmbedSlot{0}",position+1 );
		item.GetComponent<EmbedItem>().SetEnable(true);
		TSStorageSlot s = item.GetComponent<TSStorageSlot>();
		s.enabled = true;
		s.observedItem.SlotType = ItemType_Gem;
		s.observedItem.ID =  position;

		s.onEquip = new TSStorageSlot.OnEquip(OnEquipNotifyInGemSlot);
		s.onUnequip = new TSStorageSlot.OnUnequip(OnUnequipNotifyInGemSlot);
		s.onSameItem = new TSStorageSlot.OnSameItem(IsSameItem);
		s.onCopyData = new TSStorageSlot.OnCopyData(OnCopyDataInGemSlot);
		s.onNumberOfPutItem = new TSStorageSlot.OnNumberOfPutItem(OnNumberOfPutItemInGemSlot);
		s.onCustomCondition = new TSStorageSlot.CustomCondition(OnCustomConditionInGemSlot);
		s.onCustomPickCondition = new TSStorageSlot.CustomPickCondition(OnCustomPickConditionInGemSlot);
		s.onSlotClick=new Action<TSInvGameItem>(OnSlotClick);
		
		_slots[position]=item;
		_equipGemItemCell.Add(item);

	}
	/// <summary>
	/// Locked sockets get ID -1, no callbacks and no entry in _slots, so nothing can be dropped on
	/// them.
	/// </summary>
	void CreateUnavailableSlot(int position)
	{
		Vector3 pos=slotPosition[position];
		GameObject item=Utility.AddChild(_rightSlotGroupObj,mEmbedSlotPrefab,pos.x,pos.y,pos.z);
		item.name = string.Format("EmbedSlot{0}",position+1 );
		item.GetComponent<EmbedItem>().SetEnable(false);
		TSStorageSlot s = item.GetComponent<TSStorageSlot>();
		s.enabled=false;
		s.observedItem.SlotType = ItemType_UnavailableSlot;
		s.observedItem.ID = -1;
		
		_equipGemItemCell.Add(item);
	}
	/// <summary>
	/// Builds a list cell holding a gem stack. Its GemEmbedData has position -1 and the packet
	/// index, which makes isInPackback true and isInGemSlot false.
	/// </summary>
	void AddGemItemInPackback(string name_,PackItemDto curDto_,string icon_,int count_)
	{
		GameObject item=Utility.AddChild(_leftTableObj,mDraggableItemPrefab,0,0,0);
		item.name = name_;
		TSStorageSlot s = item.GetComponent<TSStorageSlot>();
		s.observedItem.SlotType = ItemType_Gem;

		s.onEquip = new TSStorageSlot.OnEquip(OnEquipNotifyInBackpack);
		s.onUnequip = new TSStorageSlot.OnUnequip(OnUnequipNotifyInBackpack);
		s.onSameItem = new TSStorageSlot.OnSameItem(IsSameItem);
		s.onCustomCondition = new TSStorageSlot.CustomCondition(OnCustomConditionInBackpack);
		s.onCustomPickCondition = new TSStorageSlot.CustomPickCondition(OnCustomPickConditionInBackpack);
		s.onSlotClick=new Action<TSInvGameItem>(OnSlotClick);
		s.onCopyData = new TSStorageSlot.OnCopyData(OnCopyDataInBackpack);
		s.eventReceiver = item;
		s.onNumberOfPickItem = new TSStorageSlot.OnNumberOfPickItem(OnNumberOfPickItem_ALL);

		BlendItem blendItem = item.GetComponent<BlendItem>();
		blendItem.GemId = curDto_.itemId;
		blendItem.Number = curDto_.count;
		blendItem.IconQualitySpriteName = string.Format("ItemQuality_{0}",curDto_.item.quality);

		TSInvGameItem storageItem = new TSInvGameItem();
		storageItem.IconName = icon_;
		storageItem.ItemType = ItemType_Gem;
		storageItem.Count = count_;
		storageItem.Quality = curDto_.item.quality;
		GemEmbedData data=new GemEmbedData();
		data.gemId = curDto_.itemId;
		data.status.packbackIndex = curDto_.index;
		data.status.position = -1;
		storageItem.Data = data;
		s.gameItem = storageItem;
		
		_gemItemCell.Add(item);
	}
	/// <summary>
	/// Empty list cell with the same callbacks but no item, so a gem dragged out of a socket has
	/// somewhere to land.
	/// </summary>
	void AddEmptyGemItemInPackback(string name_)
	{
		GameObject item=Utility.AddChild(_leftTableObj,mDraggableItemPrefab,0,0,0);
		item.name = name_;
		TSStorageSlot s = item.GetComponent<TSStorageSlot>();
		s.observedItem.SlotType = ItemType_Gem;
		
		s.onEquip = new TSStorageSlot.OnEquip(OnEquipNotifyInBackpack);
		s.onUnequip = new TSStorageSlot.OnUnequip(OnUnequipNotifyInBackpack);
		s.onCustomCondition = new TSStorageSlot.CustomCondition(OnCustomConditionInBackpack);
		s.onCustomPickCondition = new TSStorageSlot.CustomPickCondition(OnCustomPickConditionInBackpack);
		s.onSlotClick=new Action<TSInvGameItem>(OnSlotClick);
		s.onCopyData = new TSStorageSlot.OnCopyData(OnCopyDataInBackpack);
		s.onSameItem = new TSStorageSlot.OnSameItem(IsSameItem);
		s.eventReceiver = item;
		s.onNumberOfPickItem = new TSStorageSlot.OnNumberOfPickItem(OnNumberOfPickItem_ALL);
		s.gameItem = null;
		
		_gemItemCell.Add(item);
	}
	/// <summary>
	/// Shows a gem that is already embedded, with count 1 and packbackIndex -1, so its data reads
	/// as in a socket at curDto.position.
	/// </summary>
	void PutItemToSlot(EmbedGemProertyDto curDto)
	{
		int position=curDto.position;

		GameObject itemSlotObj=_slots[position];
		TSStorageSlot s = itemSlotObj.GetComponent<TSStorageSlot>();

		TSInvGameItem storageItem = new TSInvGameItem();
		XYItem item=GetXYItem(curDto.gemId);
		storageItem.IconName = item.icon;
		storageItem.ItemType = ItemType_Gem;
		storageItem.Quality = item.quality;
		storageItem.Count = 1;
		GemEmbedData data=new GemEmbedData();
		data.gemId = curDto.gemId;
		data.status.packbackIndex = -1;
		data.status.position = position;
		storageItem.Data = data;
		s.gameItem = storageItem;
		
		_gemDataInSlot[position]=data;
	}
	#endregion

	#region Inventory slot functions

	/// <summary>
	/// Expects Data to be GemEmbedData; every item this panel creates carries one.
	/// </summary>
	void OnSlotClick(TSInvGameItem item)
	{
		GemEmbedData data=item.Data as GemEmbedData;
		ShowGemInfo(data.gemId);
	}
	/// <summary>
	/// Two items match when they share the same Data object, or when both carry gem data with equal
	/// gemId.
	/// </summary>
	bool IsSameItem(TSInvGameItem selfItem, TSInvGameItem placeItem)
	{
		if (selfItem == null || placeItem == null)
		{
			return false;
		}
		if (selfItem.Data == placeItem.Data)
		{
			return true;
		}
		GemEmbedData l = selfItem.Data as GemEmbedData;
		GemEmbedData r = placeItem.Data as GemEmbedData;
		if (l != null && r != null)
		{
			return l.gemId == r.gemId;
		}
		return false;
	}

	/// <summary>
	/// List cells can be picked up whenever no request is pending.
	/// </summary>
	bool OnCustomPickConditionInBackpack(TSInvGameItem selfItem_)
	{
		return !isBusy;
	}
	/// <summary>
	/// Returns an independent copy; status is a struct, so it is copied by value and later edits do
	/// not alias the original.
	/// </summary>
	object OnCopyDataInBackpack(object extraData)
	{	
		if (extraData != null && extraData is GemEmbedData)
		{
			GemEmbedData data = extraData as GemEmbedData;
			return data.Copy();
		}
		return null;
	}
	/// <summary>
	/// A gem landing in the list from a socket starts a pick request; a move within the list sends
	/// nothing and only hides the gem info.
	/// </summary>
	void OnEquipNotifyInBackpack(int id_, TSInvGameItem item_)
	{
		if(isBusy) return;

		GemEmbedData data=item_.Data as GemEmbedData;
		if (!ignoreEquipStatus)
		{
			HideGemInfo();
		} else
		{
			ignoreEquipStatus = false;
		}
		
		if (data.isInGemSlot)
		{
			mTaskingData = new TaskData();
			mTaskingData.originalGemEmbedData = data;
			mTaskingData.nowItem = item_;
			mTaskingData.position = data.status.position;
			mTaskingData.requestType = RequestType_Pick;
			RequestPickGem(data.status.position);
			return ;
		}
	}
	void OnUnequipNotifyInBackpack(int id_, TSInvGameItem item_)
	{
		GameDebuger.Log("OnUnequipNotifyInBackpack", true);
	}
	/// <summary>
	/// Flags a swap when both items exist and carry different data, so the following equip notify
	/// keeps the info panel as it is.
	/// </summary>
	bool OnCustomConditionInBackpack(TSInvGameItem selfItem_, TSInvGameItem placeItem_)
	{
		if(isBusy) return false;

		ignoreEquipStatus = selfItem_ != null && placeItem_ != null &&
			selfItem_.Data != placeItem_.Data;
		
		return true;
	}

	/// <summary>
	/// Refuses to lift a gem out of a socket when the packet has no space for that gem id, because
	/// the pick would have nowhere to go.
	/// </summary>
	bool OnCustomPickConditionInGemSlot(TSInvGameItem selfItem_)
	{
		if (isBusy) return false;

		GemEmbedData data=selfItem_.Data as GemEmbedData;
		if (data!=null && PacketModel.Instance.GetAvaliableSpaceForItemId(data.gemId)==0)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("背包已满,不能摘下宝石"));
			return false;
		}

		return true;
	}
	object OnCopyDataInGemSlot(object extraData)
	{	
		if (extraData != null && extraData is GemEmbedData)
		{
			GemEmbedData data = extraData as GemEmbedData;
			return data.Copy();
		}
		return null;
	}
	/// <summary>
	/// A socket holds exactly one gem.
	/// </summary>
	int OnNumberOfPutItemInGemSlot()
	{
		return 1;
	}
	int OnNumberOfPickItem_ALL()
	{
		return -1;
	}
	/// <summary>
	/// Picks the request from the gem's origin. Socket to a different socket sends a move; socket
	/// to the same socket sends nothing; list to socket sends an embed using the packet index. Each
	/// request records mTaskingData first, which makes the panel busy.
	/// </summary>
	void OnEquipNotifyInGemSlot(int id_, TSInvGameItem item_)
	{
		if(isBusy) return;

		GemEmbedData data=item_.Data as GemEmbedData;
		GameDebuger.Log("OnEquipNotifyInGemSlot", true);
		if (!ignoreEquipStatus)
		{
			HideGemInfo();
		} else
		{
			ignoreEquipStatus = false;
		}

		if (data.isInGemSlot)
		{
			//重新定位
			if(data.status.position!=id_)
			{
				/// 改变位置
				mTaskingData = new TaskData();
				mTaskingData.position = id_;
				mTaskingData.nowItem = item_;
				mTaskingData.originalGemEmbedData = data;
				mTaskingData.requestType = RequestType_Reposition;
				RequestChangedPositionForGemSlot(data.status.position,id_);
			}
			return ;
		}

		if (data.isInPackback)
		{
			mTaskingData = new TaskData();
			mTaskingData.originalGemEmbedData = data;
			mTaskingData.nowItem = item_;
			mTaskingData.index = data.status.packbackIndex;
			mTaskingData.position = id_;
			mTaskingData.requestType = RequestType_Embed;
			RequestEmbedGem(data.status.packbackIndex, id_);
			return ;
		}
	}
	void OnUnequipNotifyInGemSlot(int id_, TSInvGameItem item_)
	{
		GameDebuger.Log("OnUnequipNotifyInGemSlot", true);
	}
	/// <summary>
	/// An occupied socket rejects every drop, so gems are never swapped between sockets directly.
	/// </summary>
	bool OnCustomConditionInGemSlot(TSInvGameItem selfItem_, TSInvGameItem placeItem_)
	{
		if (isBusy) return false;

		if (selfItem_ != null)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("您必须先卸下此处的宝石"));
			return false;
		}
		GemEmbedData l = placeItem_.Data as GemEmbedData;
		ignoreEquipStatus = selfItem_ != null && placeItem_ != null;
		
		return true;
	}

	#endregion

	#region Get XYItems

	/// <summary>
	/// Returns null when the id is not an XYItem.
	/// </summary>
	XYItem GetXYItem(int id_)
	{
		GeneralItem item=IntensifyItemController.GetGeneralItem(id_);
		if(item!=null && item is XYItem)
		{
			return item as XYItem;
		}
		return null;
	}
	/// <summary>
	/// Looks the id up in DataCache and returns null unless it is a Gem.
	/// </summary>
	Gem GetGem(int id_)
	{
		GeneralItem item=DataCache.getDtoByCls<GeneralItem>(id_);
		if(item!=null && item is Gem)
		{
			return item as Gem;
		}
		return null;
	}

	#endregion

	#region Network

	/*
	 * Change the place of gem on gem slot
	 */
	private void RequestChangedPositionForGemSlot(int oldPosition_,int newPosition_)
	{
		GameDebuger.Log("oldPosition_:"+oldPosition_+",newPosition_:"+newPosition_, true);

		GeneralRequest request=PetEquipmentService.moveGem(equipmentDto.uniqueId,oldPosition_,newPosition_);
		ServiceRequestAction.requestServer(
			request,
			I18nMessagesManager.gettext("正在变更位置"),
			OnPositionChangedSuccessed,
			OnPositionChangedFailed,
			OnPositionChangedTimeoutOrGiveup,
			OnPositionChangedTimeoutOrGiveup);
	}

	/*
	 * Embed gem to gem slot
	 */
	void RequestEmbedGem(int index,int position)
	{
		GameDebuger.Log(string.Format("index:{0}, position:{1}",index,position), true);

		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("装备强化"), I18nMessagesManager.gettext("镶嵌宝石"));

		GeneralRequest request=PetEquipmentService.embedGem(equipmentDto.uniqueId,index,position);
		ServiceRequestAction.requestServer(
			request,
			I18nMessagesManager.gettext("正在嵌入宝石"),
			OnEmbedRequestSuccessed,
			OnEmbedRequestFailed,
			OnEmbedRequestTimeoutOrGiveup,
			OnEmbedRequestTimeoutOrGiveup);
	}

	/*
	 * Pick gem from gem slot to packback
	 */
	void RequestPickGem(int position)
	{
		// Subscribes before sending, so the packet notify that completes the pick cannot arrive
		// unheard; every failure path unsubscribes again.
		PacketModel.Instance.onPacketItemUpdateNotify+=OnPacketItemUpdateNotify;
		
		GeneralRequest request=PetEquipmentService.pickGem(equipmentDto.uniqueId,position);
		ServiceRequestAction.requestServer(
			request,
			I18nMessagesManager.gettext("正在取下宝石"),
			OnPickRequestSuccessed,
			OnPickRequestFailed,
			OnPickRequestTimeoutOrGiveup,
			OnPickRequestTimeoutOrGiveup);
	}

	/*
	 * 改变位置结束的数据处理
	 * 1.替换本地data
	 * 
	 */
	void OnPositionChangedSuccessed(GeneralResponse response_)
	{
		// Unity's overloaded equality makes a destroyed component compare equal to null, so late
		// responses are ignored.
		if(this==null) return;
		/*
		 * 改变装备数据里的那个宝石的位置
		 */
		EquipmentDto data=equipmentDto;
		// The old position is read here, before the line below overwrites it with the new
		// position.
		int preIndex=mTaskingData.originalGemEmbedData.status.position;
		int nowIndex=mTaskingData.position;
		List<EmbedGemProertyDto> _embedList=data.equipmentExtraDto.embedGemList;
		for(int i=0,len=_embedList.Count;i<len;i++)
		{
			EmbedGemProertyDto curDto=_embedList[i];
			if(curDto.position==preIndex)
			{
				curDto.position=nowIndex;
				break;
			}
		}
		/*
		 * 这个值在OnCopyDataInGemSlot方法里会被copy
		 */
		mTaskingData.originalGemEmbedData.status.position = nowIndex;
		
		isBusy = false;
	}
	void OnPositionChangedFailed(ErrorResponse response_)
	{
		isBusy = false;
		TipManager.AddRedTip(response_.message);
	}
	void OnPositionChangedTimeoutOrGiveup()
	{
		isBusy = false;
		TipManager.AddRedTip(I18nMessagesManager.gettext("变更失败,请重试!"));
	}

	/*
	 * 镶嵌宝石的数据处理
	 * 1.status替换成新的
	 * 2.更新装备数据
	 */
	void OnEmbedRequestSuccessed(GeneralResponse response_)
	{
		if(this==null) return;

		// Marks the dragged gem's data as now in the socket and no longer in the packet.
		mTaskingData.originalGemEmbedData.status.position = mTaskingData.position;
		mTaskingData.originalGemEmbedData.status.packbackIndex = -1;

		EquipmentDto dto= response_ as EquipmentDto;
		
		UpdateEquipmentDto(dto);
		
		isBusy = false;
	}
	void OnEmbedRequestFailed(ErrorResponse errorResponse)
	{
		if(this==null) return;
		isBusy = false;
		TipManager.AddRedTip(errorResponse.message);
	}
	void OnEmbedRequestTimeoutOrGiveup()
	{
		if(this==null) return;
		isBusy = false;
	}
	
	
	/*
	 * 摘除宝石的数据处理
	 * 1.更新装备数据
	 */
	void OnPickRequestSuccessed(GeneralResponse response_)
	{
		// Busy is not cleared here: the pick stays pending until OnPacketItemUpdateNotify sees the
		// returned gem.
		if(this==null) return;

		EquipmentDto dto= response_ as EquipmentDto;

		UpdateEquipmentDto(dto);
	}
	void OnPickRequestFailed(ErrorResponse errorResponse_)
	{
		if(this==null) return;
		isBusy = false;
		PacketModel.Instance.onPacketItemUpdateNotify-=OnPacketItemUpdateNotify;
		TipManager.AddRedTip(errorResponse_.message);
	}
	void OnPickRequestTimeoutOrGiveup()
	{
		if(this==null) return;
		isBusy = false;
		PacketModel.Instance.onPacketItemUpdateNotify-=OnPacketItemUpdateNotify;
		TipManager.AddRedTip(I18nMessagesManager.gettext("取下宝石失败 请重试"));
	}
	void OnPacketItemUpdateNotify(PackItemNotify notify_)
	{
		// Only packet updates with this trace code finish a pick; all others are ignored.
		if(notify_.traceType.code!="GEM_PCIK_GAIN") return;//由拆卸宝石产生

		if(notify_.updateItems.Count==0) return;//没有新的宝石
		for(int i=0,len=notify_.updateItems.Count;i<len;i++)
		{
			PackItemDto curDto=notify_.updateItems[i];
			XYItem item=GetXYItem(curDto.itemId);
			// The first updated item of type 4 whose id equals the picked gem gets its new packet
			// index. The socket is cleared in the data, busy ends and the listener is removed.
			if(item.itemType==4 && item.id==mTaskingData.originalGemEmbedData.gemId)
			{
				mTaskingData.originalGemEmbedData.status.packbackIndex = curDto.index;
				mTaskingData.originalGemEmbedData.status.position = -1;
				isBusy = false;
				PacketModel.Instance.onPacketItemUpdateNotify-=OnPacketItemUpdateNotify;
				return ;
			}
		}
	}

	#endregion

	#region UI Refresh

	/// <summary>
	/// Unknown ids leave the labels unchanged.
	/// </summary>
	void ShowGemInfo(int gemId_)
	{
		Gem gem=GetGem(gemId_);
		if(gem!=null)
		{
			_gemNameLabel.text=gem.name;
			_gemNameLabel.color=AppUtils.GetColorByItemQuality(gem.quality);
			_gemDescLabel.text=AppUtils.GetPropertyDescription(gem.mainPropertyId,gem.mainPropertyEffect);
		}
	}

	void HideGemInfo()
	{
		_gemNameLabel.text=string.Empty;
		_gemNameLabel.color=Color.white;
		_gemDescLabel.text=string.Empty;
	}

	#endregion
	
	#region private Data

	/// <summary>
	/// -1 is the "not there" marker for both fields; a gem in the list has position -1, and an
	/// embedded gem has packbackIndex -1.
	/// </summary>
	public struct GemEmbedStatus
	{
		public int packbackIndex;
		public int position;

		public bool isInGemSlot {
			get{
				return position != -1;
			}
		}
		public bool isInPackback {
			get{
				return packbackIndex != -1;
			}
		}
	}

	/// <summary>
	/// Item payload shared by socket and list cells; the network handlers update its status in
	/// place once the server confirms a move.
	/// </summary>
	public class GemEmbedData
	{
		public int gemId;
		public GemEmbedStatus status;

		public GemEmbedData()
		{
			status.packbackIndex = -1;
			status.position = -1;
		}
		/// <summary>
		/// Produces a detached copy with the same gemId and a by-value copy of status.
		/// </summary>
		public GemEmbedData Copy()
		{
			return new GemEmbedData(){gemId=gemId,status = status };
		}
		public bool isInGemSlot {
			get{
				return status.isInGemSlot;
			}
		}
		public bool isInPackback {
			get{
				return status.isInPackback;
			}
		}
	}

	/// <summary>
	/// Pending request: the dragged gem's data, the request kind, the target socket position and
	/// the source packet index. Both position and index default to -1.
	/// </summary>
	private class TaskData
	{
		public GemEmbedData originalGemEmbedData;
		public int requestType;
		public TSInvGameItem nowItem;//目标放置的位置,但是可能被替换掉
		public int position=-1;
		public int index=-1;

		public TaskData()
		{}
	}
	#endregion

	#region Show help window
	void OnShowHelp()
	{
		AppUtils.ShowHelpWindow((int)HelpConfigs.EmbedGem,0);
	}
	#endregion
}
