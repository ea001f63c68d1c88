/*
 * Manages one inventory slot that holds a TSInvGameItem stack and can move it to another slot with
 * two clicks. The first click on a filled slot is recorded in a static field shared by all slots.
 * The second click, on another slot, runs ExchangeSlot, which places one unit, merges equal stacks
 * or swaps, depending on the optional callbacks. Equip, EquipOverlay and Replace put items in from
 * code and hand back what is left over. Every change is reported through the delegates, and for
 * most steps through SendMessage to eventReceiver. The gameItem setter flags a redraw that Update
 * carries out on the next frame.
 */
using UnityEngine;
using System;

public class TSStorageSlot : MonoBehaviour
{
	/// <summary>
	/// These are the values a pick or put callback may return. PickAll takes the whole stack and
	/// PickNone takes nothing; other positive values are capped at the stack size.
	/// </summary>
	public const int PickAll = -1;
	public const int PickNormal = 1;
	public const int PickNone = 0;

	public const int Max_Items = 50;
	
	public delegate bool OnSameItem(TSInvGameItem selfItem, TSInvGameItem placeItem);
	public delegate int OnNumberOfPutItem();
	public delegate int OnNumberOfPickItem();
	public delegate void OnGameItemCountChanged(int newCount_);
	public delegate void OnEquip(int id, TSInvGameItem item);
	public delegate void OnUnequip(int id, TSInvGameItem item);
	public delegate object OnCopyData(object extraData);
	public delegate bool CustomCondition(TSInvGameItem selfItem, TSInvGameItem placeItem);
	public delegate bool CustomPickCondition (TSInvGameItem item);
	
	public UISprite iconSprite;
	public UISprite qualitySprite;
	public UILabel iconLabel;
	public OnEquip onEquip;
	public OnUnequip onUnequip;
	public OnGameItemCountChanged onGameItemCountChanged;
    public CustomCondition onCustomCondition;
	public CustomPickCondition onCustomPickCondition;
    public OnCopyData onCopyData;
	public Action<TSInvGameItem> onSlotClick;
    public OnSameItem onSameItem;
    public OnNumberOfPickItem onNumberOfPickItem;
    public OnNumberOfPutItem onNumberOfPutItem;
	public GameObject eventReceiver;
	public string equipMethodName = "OnEquipNotify";
	public string unequipMethodName = "OnUnequipNotify";
	public string selectEffectMethodName = "OnSelectEffect";
	public string unselectEffectMethodName = "OnUnselectEffect";
	
	private static TSInvSlotItem mDraggedItem = null;
	private TSInvSlotItem mItem;
	
	/// <summary>
	/// Holds the slot chosen by the first of two clicks. It is static so that the second click, on
	/// any slot, can find it; null means nothing is picked.
	/// </summary>
	private static TSStorageSlot mLastPickedItem = null;
	
	/// <summary>
	/// Set when gameItem changes to a different reference. Update clears it and redraws the icon
	/// and count once.
	/// </summary>
	private bool mChanged = false;

	/// <summary>
	/// Set by ExchangeSlot when a gem marked isInGemSlot cannot go onto an occupied slot, so
	/// OnClick selects this slot instead of just ending the exchange.
	/// </summary>
	bool needToSelectSlot = false;

	public TSInvSlotItem observedItem
	{
		get 
		{
			return mItem;
		}
	}
	
	public bool IsEmpty
	{
		get
		{
			return mItem.SelfItem == null;
		}
	}
	
	public TSInvGameItem gameItem
	{
		get
		{
			return mItem.SelfItem;
		}
		set
		{
			// The comparison is by reference, so changing Count on the same item does not flag a
			// redraw; count changes here are followed by SendGameItemCountChangedNotify instead.
			if (mItem.SelfItem != value)
			{
				mItem.SelfItem = value;
				mChanged = true;
			}
		}
	}
	
	public static void ClearAll()
	{
		mDraggedItem = null;
	}
	
	void Awake()
	{
		mItem = new TSInvSlotItem();
	}
	
	// Use this for initialization
	void Start ()
	{
		// Fills a missing atlas or icon name from the slot's own sprite. An item with count 0 is
		// logged and left without the initial redraw.
		if (mItem.SelfItem != null)
		{
			if (mItem.SelfItem.IconAltas == null)
			{
				mItem.SelfItem.IconAltas = iconSprite.atlas;
			}
			
			if (string.IsNullOrEmpty(mItem.SelfItem.IconName))
			{
				mItem.SelfItem.IconName = iconSprite.spriteName;
			}

			int count = mItem.SelfItem.Count;
			if ( count == 0) {
                Debug.LogError("count == 0");
				return;
			}
		}

		mChanged = true;
	}
	
    void OnClick()
    {
		// Second click: exchange with the picked slot, then deselect it. Clicking the picked slot
		// itself only deselects it.
		if (mLastPickedItem != null)
		{
            needToSelectSlot = false;
			if (mLastPickedItem != this)
			{
				ExchangeSlot(mLastPickedItem);
			} 

			mLastPickedItem.SetUnselectState();
			mLastPickedItem = null;

            if (needToSelectSlot)
            {
                mLastPickedItem = this;
                SetSelectState();
            }
		}
		else
		{
			// First click: only a filled slot can be picked, and this is the only place
			// onSlotClick fires.
			if (mItem.SelfItem != null)
			{
				mLastPickedItem = this;
				SetSelectState();
			    
				if (this.onSlotClick != null)
				{
					this.onSlotClick(gameItem);
				}
			}
		}
    }

	/// <summary>
	/// Moves items from fromSlot into this slot once both custom conditions pass. With a put count
	/// of 1 into an empty slot, one unit is split off, so a stack of 3 leaves 2 behind. Otherwise
	/// items that onSameItem calls equal are merged, and anything else is swapped, with this slot's
	/// old contents going back to fromSlot.
	/// </summary>
	void ExchangeSlot( TSStorageSlot fromSlot)
	{
		int slotId = mItem.ID;
		
		//putItem notify
		bool sameItem = SendSameItemNotify( gameItem, fromSlot.gameItem );
		int numOfPut = SendNumberOfPutNotify();
		
		//own notify
        if (!SendCustomConditionNotify(mItem.SelfItem, fromSlot.mItem.SelfItem))
        {
            return;
        }

		//from notify
		if ( !SendCustomPickConditionNotify( fromSlot.mItem.SelfItem) )
		{ 
			return;
		}

        //if slot has embed gem and it is not the same item, do nothing.
        if (fromSlot.gameItem.Data is EmbedController.GemEmbedData && !sameItem
            && (fromSlot.gameItem.Data as EmbedController.GemEmbedData).isInGemSlot && this.gameItem != null)
        {
            needToSelectSlot = true;
            return;
        }

        //only one put 
        if (SendNumberOfPutNotify() == 1 && this.gameItem == null)
		{
			TSInvGameItem item = new TSInvGameItem();
			item.Count = 1;
			// Data passes through onCopyData; without a handler the new unit shares the source
			// stack's Data object.
			item.Data = SendCopyDataNotify(fromSlot.gameItem.Data);
			item.Quality = fromSlot.gameItem.Quality;
			item.IconAltas = fromSlot.gameItem.IconAltas;
			item.IconName = fromSlot.gameItem.IconName;
			item.ItemType = fromSlot.gameItem.ItemType;
							
			//change game item
			this.gameItem = item;
			
			SendEquipNotify(slotId, this.gameItem, true);
			SendGameItemCountChangedNotify(gameItem.Count);
			
			if ( fromSlot.gameItem.Count == 1 )
			{
				//unequip from slot
				fromSlot.SendUnequipNotify(fromSlot.mItem.ID, fromSlot.gameItem, true);
				fromSlot.gameItem = null;
				fromSlot.SendGameItemCountChangedNotify(0);
			}
            else if (fromSlot.gameItem.Count > 1)
            {
                fromSlot.gameItem.Count--;
                fromSlot.SendGameItemCountChangedNotify(fromSlot.gameItem.Count);
            }

		}
		//same - plu
		else if ( sameItem )
		{//same-combine
			// Merge: the counts add, e.g. 2 here and 3 picked gives 5, and the picked slot is
			// emptied.
			this.gameItem.Count += fromSlot.gameItem.Count;
            this.gameItem.Data = SendCopyDataNotify(fromSlot.gameItem.Data);
			SendGameItemCountChangedNotify(gameItem.Count);
			
			SendEquipNotify(slotId, gameItem, true);
			
			fromSlot.SendUnequipNotify(fromSlot.mItem.ID, fromSlot.gameItem, true);
			
			fromSlot.gameItem = null;
			fromSlot.SendGameItemCountChangedNotify(0);
		}
		else
		{
			// Swap: this slot's old item is held in temp and removed with its own unequip notice.
			// It is then given to fromSlot after fromSlot's item has moved here.
			TSInvGameItem temp = this.gameItem;
			if (this.gameItem != null)
			{
				SendUnequipNotify(slotId, this.gameItem, true);
				this.gameItem = null;
				SendGameItemCountChangedNotify(0);
			}
			this.gameItem = fromSlot.gameItem;
			SendEquipNotify(slotId, this.gameItem, true);
			SendGameItemCountChangedNotify(gameItem.Count);

			fromSlot.SendUnequipNotify(fromSlot.mItem.ID, fromSlot.gameItem, true);
			fromSlot.gameItem = null;
			fromSlot.SendGameItemCountChangedNotify(0);
			
			fromSlot.gameItem = temp;
			if (fromSlot.gameItem != null)
			{
				fromSlot.SendEquipNotify(fromSlot.mItem.ID, fromSlot.gameItem, true);
				fromSlot.SendGameItemCountChangedNotify(fromSlot.gameItem.Count);
			}
		}
	}
	
	/// <summary>
	/// Places fromItem_ into this slot and returns what is left in hand. It returns null when
	/// everything was placed or consumed, fromItem_ itself when it was rejected or only partly
	/// placed, or a wrapper around an item taken out. A null argument means taking items out of
	/// this slot instead.
	/// </summary>
	TSInvSlotItem Replace(TSInvSlotItem fromItem_)
	{
		int slotId = mItem.ID;
		//from null
		if (fromItem_ == null)
		{
			if ( !SendCustomPickConditionNotify(gameItem) )
			{ 
				return null;
			}

			//pick all items
			int numOfPick = SendNumberOfPickNotify();
			// The pick count defaults to 1, so without a handler one unit is taken: a stack of 5
			// becomes 4, and the returned wrapper holds 1.
			int numOfMove = PressNumberOfPick(numOfPick);
			
			if (numOfMove == gameItem.Count)
			{
				TSInvSlotItem temp = new TSInvSlotItem();
				
				TSInvGameItem tempItem = gameItem;
				SendUnequipNotify(slotId, tempItem, true);
				gameItem = null;
				SendGameItemCountChangedNotify(0);
				temp.SelfItem = tempItem;
				return temp;
			}
			
			TSInvGameItem item = new TSInvGameItem();
			item.Count = numOfMove;
			item.Data = SendCopyDataNotify(gameItem.Data);
			item.Quality = gameItem.Quality;
			item.IconAltas = gameItem.IconAltas;
			item.IconName = gameItem.IconName;
			item.ItemType = gameItem.ItemType;
			TSInvSlotItem tempSlotItem = new TSInvSlotItem();
			tempSlotItem.SelfItem = item;
			
			gameItem.Count -= numOfMove;
			// This unequip notice carries the split-off item and reaches only the onUnequip
			// delegate, not eventReceiver.
			SendUnequipNotify(slotId, item, false);
			SendGameItemCountChangedNotify(gameItem.Count);
			
			return tempSlotItem;
		}
	
		// A SlotType or ItemType of -1 matches anything; any other mismatch hands fromItem_ back
		// untouched. Equip and EquipOverlay set ItemType to -1, so they always pass.
		if (this.mItem.SlotType != -1 && fromItem_.SelfItem.ItemType != -1 &&
			fromItem_.SelfItem.ItemType != this.mItem.SlotType)
		{
			return fromItem_;
		}
		
		//condition
		if (!SendCustomConditionNotify(this.mItem.SelfItem, fromItem_.SelfItem))
		{ 
            //revert the temporary modification made by LevyView
            if (fromItem_.SelfItem.CancelEmbed)
            {
                fromItem_.SelfItem.CancelEmbed = false;
                return null;
            }

			return fromItem_;
		} 
		
		//to null
		if (gameItem != null)
		{
			//same so plus
			if ( SendSameItemNotify(gameItem, fromItem_.SelfItem) )
			{
				int count = this.gameItem.Count + fromItem_.SelfItem.Count;
				this.gameItem.Count = count;
				
				// Merging notifies with the incoming item, and only through onEquip. It then
				// empties that item, so the caller is left holding nothing.
				this.SendEquipNotify(slotId, fromItem_.SelfItem, false);
				this.SendGameItemCountChangedNotify(gameItem.Count);
				
				fromItem_.SelfItem.Data = null;
				fromItem_.SelfItem = null;
				fromItem_ = null;
				return null;
			}

			//from notify
			if ( ! SendCustomPickConditionNotify( gameItem ) )
			{ 
				return null;
			}

			// Swap: the incoming item takes the slot, and the previous item is returned for the
			// caller to hold.
			TSInvGameItem item = gameItem;
			gameItem = fromItem_.SelfItem;
			
			SendUnequipNotify(slotId, item, true);
			SendEquipNotify(slotId, gameItem, true);
			SendGameItemCountChangedNotify(gameItem.Count);
			
			return new TSInvSlotItem() { SelfItem = item };
		}
		
		// Empty slot: the put count decides how much is placed. A count of 0 rejects the item, and
		// a negative count or one larger than the stack places all of it. For example, 3 out of 10
		// leaves 3 here and returns the caller's item holding 7.
		int count2 = SendNumberOfPutNotify();
		if (count2 == 0)
		{
			return fromItem_;
		}
		else if ( count2 < 0 || count2 > fromItem_.SelfItem.Count )
		{
			count2 = fromItem_.SelfItem.Count;
		}
		
		if (fromItem_.SelfItem.Count == count2)
		{
			gameItem = fromItem_.SelfItem;
			
			SendEquipNotify(slotId, gameItem, true);
			SendGameItemCountChangedNotify(gameItem.Count);
			
			return null;
		}else
		{
			TSInvGameItem item = new TSInvGameItem();
			item.Count = count2;
			item.Data = SendCopyDataNotify( fromItem_.SelfItem.Data );
			item.Quality = fromItem_.SelfItem.Quality;
			item.IconAltas = fromItem_.SelfItem.IconAltas;
			item.IconName = fromItem_.SelfItem.IconName;
			item.ItemType = fromItem_.SelfItem.ItemType;
			
			gameItem = item;
			fromItem_.SelfItem.Count -= count2;
			
			SendEquipNotify(slotId, gameItem, true);
			SendGameItemCountChangedNotify(gameItem.Count);
			
			return fromItem_;
		}
	}

	/// <summary>
	/// Turns a requested pick count into the number to move from the current stack. PickNone and
	/// other negative values give 0, PickAll gives the whole stack, and positive values are capped,
	/// so asking for 5 from a stack of 3 gives 3.
	/// </summary>
	int PressNumberOfPick(int num_)
	{
		switch (num_)
		{
		case TSStorageSlot.PickNone:
			return 0;
		case TSStorageSlot.PickAll:
			return gameItem.Count;
		default:
			if (num_ < 0)
			{
				return 0;
			}
			else
			{
				int equipCount = gameItem.Count;
				if (equipCount < num_)
				{
					return equipCount;
				}
				else
				{
					return num_;
				}
			}
		}
	}
	
    /// <summary>
    /// Removes num_ units without the equip or unequip callbacks. The count stops at 0, e.g. 2
    /// minus 5 gives 0, and at 0 the item's Data is cleared and the slot emptied.
    /// </summary>
    public void Unequip(int num_)
    {
		TSInvGameItem tempItem = gameItem;
		int count = tempItem.Count - num_;
		if (count < 0)
		{
			count = 0;
		}
		
		gameItem.Count = count;
		if (count == 0)
		{
			gameItem.Data = null;
			this.gameItem = null;
		}
		SendGameItemCountChangedNotify(count);
    }

    public void Equip(TSInvGameItem item_)
	{
        // ItemType -1 lets the item pass Replace's slot type check whatever this slot's SlotType
        // is.
        item_.ItemType = -1;
		
		if (item_.IconAltas == null)
		{
			item_.IconAltas = iconSprite.atlas;
		}
		// Equip clears the slot first so the item replaces it; EquipOverlay instead merges it or
		// swaps it with the current item, which it returns.
		this.gameItem = null;
		
		TSInvSlotItem tempItem = new TSInvSlotItem();
		tempItem.SelfItem = item_;
		this.Replace(tempItem);
    }
	
	public TSInvSlotItem EquipOverlay(TSInvGameItem item_)
	{
        item_.ItemType = -1;
		
		if (item_.IconAltas == null)
		{
			item_.IconAltas = iconSprite.atlas;
		}
		
		TSInvSlotItem tempItem = new TSInvSlotItem();
		tempItem.SelfItem = item_;
		return this.Replace(tempItem);
	}



	void UpdateSlotImage()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (mChanged)
		{
			mChanged = false;
		
			UpdateLabel();
			UpdateSprite();			
		}		
	}
	
	void UpdateLabel()
	{
		this.UpdateEquipmentCountLabel(gameItem != null ? gameItem.Count : 0);
	}
	
	void UpdateSprite()
	{
		if (mItem.SelfItem != null)
		{
			iconSprite.atlas = mItem.SelfItem.IconAltas;
			iconSprite.spriteName = mItem.SelfItem.IconName;
			iconSprite.alpha = 1.0f;			
			if (qualitySprite != null)
			{
				// The quality frame sprite name is built from the number, e.g. Quality 3 gives
				// "ItemQuality_3".
				qualitySprite.spriteName = "ItemQuality_" + mItem.SelfItem.Quality;
				qualitySprite.alpha = 1.0f;	
			}
		}
		else
		{
			// An empty slot hides its icon and quality frame through alpha rather than disabling
			// them.
			iconSprite.alpha = 0.0f;
			if (qualitySprite != null)
			{
				qualitySprite.alpha = 0.0f;	
			}
		}
	}
	
	void SendEquipNotify(int id_, TSInvGameItem item_, bool sendGameObject)
	{
		if ( this.onEquip != null)
		{
			this.onEquip(id_, item_);
		}
		// The delegate always hears about the change. SendMessage reaches eventReceiver only when
		// sendGameObject is true, and DontRequireReceiver keeps a receiver that lacks the method
		// from raising an error.
		if ( sendGameObject && this.eventReceiver != null && !string.IsNullOrEmpty(this.equipMethodName))
		{
			this.eventReceiver.SendMessage( this.equipMethodName , item_, SendMessageOptions.DontRequireReceiver);
		}
	}
	
	void SendUnequipNotify(int id_, TSInvGameItem item_, bool sendGameObject)
	{
		if ( this.onUnequip != null)
		{
			this.onUnequip( id_, item_);
		}
		if ( sendGameObject && this.eventReceiver != null && !string.IsNullOrEmpty( this.unequipMethodName ))
		{
			this.eventReceiver.SendMessage( this.unequipMethodName, item_, SendMessageOptions.DontRequireReceiver);
		}
	}
	
	void SendGameItemCountChangedNotify(int newCount_)
	{
		this.UpdateEquipmentCountLabel(newCount_);
		if (onGameItemCountChanged != null)
		{
			this.onGameItemCountChanged(newCount_);
		}
	}

    void UpdateEquipmentCountLabel(int newCount_)
    {
        if (this.iconLabel != null)
        {
            // Counts of 0 or less hide the label; 1 and up show the number.
            if (newCount_ <= 0)
            {
                iconLabel.alpha = 0f;
            }
            else
            {
                iconLabel.alpha = 1f;
                iconLabel.text = newCount_.ToString();
            }
        }
    }
    
	bool SendCustomConditionNotify(TSInvGameItem selfItem, TSInvGameItem placeItem)
	{
		if ( onCustomCondition != null )
		{
			return onCustomCondition(selfItem, placeItem);
		}
		return true;
	}
	
	bool SendCustomPickConditionNotify( TSInvGameItem item )
	{
		if ( onCustomPickCondition != null )
		{
			return onCustomPickCondition( item );
		}
		return true;
	}
	
	bool SendSameItemNotify(TSInvGameItem selfItem, TSInvGameItem placeItem)
	{
        if (onSameItem != null)
        {
            return onSameItem(selfItem, placeItem);
        }
        // Without a handler no two items count as the same, so stacks never merge.
        return false;
	}
	
	int SendNumberOfPickNotify()
	{
	    if ( onNumberOfPickItem != null )
	    {
            return onNumberOfPickItem();
	    }
	    return 1;
	}
	
	int SendNumberOfPutNotify()
	{
	    if (onNumberOfPutItem != null)
	    {
	        return onNumberOfPutItem();
	    }
	    return TSStorageSlot.PickAll;
	}

    object SendCopyDataNotify(object extraData)
    {
        if (onCopyData != null)
        {
            return onCopyData(extraData);
        }
        // Without a handler the same Data reference is returned, so split stacks share it.
        return extraData;
    }
	
	void SetSelectState()
	{
		// SendMessage without options requires a receiver, so Unity logs an error if nothing on
		// this object handles the select method.
		gameObject.SendMessage(selectEffectMethodName, null);
	}
	
	void SetUnselectState()
	{
		gameObject.SendMessage(unselectEffectMethodName, null);
	}
}
