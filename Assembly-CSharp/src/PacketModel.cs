using System;
using System.Collections.Generic;
using cn.gecko.broadcast;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// The player's backpack: its slots and capacity, kept up to date by the backpack notices.
/// Mission items (tab 6) take no capacity.
/// </summary>
public class PacketModel : IDtoListenerExcute
{
    private static readonly PacketModel instance = new PacketModel();

    public static PacketModel Instance
    {
        get { return instance; }
    }

    private const int MISSION_TAB = 6;

    public delegate void OnPacketUpDate();
    /// <summary>
    /// Slots changed (after a notice is applied).
    /// </summary>
    public OnPacketUpDate OnPacketItemUpDate;
    /// <summary>
    /// The capacity changed.
    /// </summary>
    public OnPacketUpDate OnPacketCapabillityUpDate;

    public delegate void OnPacketItemUpdateNotify(PackItemNotify notify);
    /// <summary>
    /// A backpack notice, told before it is applied (the deleted slots can still be looked up).
    /// </summary>
    public OnPacketItemUpdateNotify onPacketItemUpdateNotify;

    public delegate void CallBackTipMarkState(bool b);
    /// <summary>
    /// Told whether the backpack is full whenever it changes.
    /// </summary>
    public CallBackTipMarkState _callBackTipMarkState;

    private BackpackDto _backpackDto = new BackpackDto();
    private MultipleNotifyListener _listener;

    /// <summary>
    /// Asks for the backpack and listens for its notices.
    /// </summary>
    public void update()
    {
        if (_listener == null)
        {
            _listener = new MultipleNotifyListener();
            _listener.AddNotify(typeof(PackItemNotify));
            _listener.AddNotify(typeof(BackpackDto));
            _listener.Start(this);
        }
        ServiceRequestAction.requestServer(BackpackService.getBackpack(), string.Empty, delegate(GeneralResponse e)
        {
            BackpackDto dto = e as BackpackDto;
            if (dto != null)
            {
                SetBackpackDto(dto);
            }
        });
    }

    public void ExcuteDto(object dto)
    {
        if (dto is PackItemNotify)
        {
            ApplyNotify(dto as PackItemNotify);
        }
        else if (dto is BackpackDto)
        {
            SetBackpackDto(dto as BackpackDto);
        }
    }

    /// <summary>
    /// Takes a whole backpack (the reply of getBackpack or of an expansion).
    /// </summary>
    public void SetBackpackDto(BackpackDto dto)
    {
        bool capabilityChanged = dto.capability != _backpackDto.capability;
        _backpackDto = dto;
        if (capabilityChanged && OnPacketCapabillityUpDate != null)
        {
            OnPacketCapabillityUpDate();
        }
        ItemsChanged();
    }

    private void ApplyNotify(PackItemNotify notify)
    {
        if (onPacketItemUpdateNotify != null)
        {
            onPacketItemUpdateNotify(notify);
        }
        List<PackItemDto> items = getData();
        if (notify.deleteItems != null)
        {
            items.RemoveAll(p => notify.deleteItems.Contains(p.index));
        }
        if (notify.updateItems != null)
        {
            foreach (PackItemDto item in notify.updateItems)
            {
                int i = items.FindIndex(p => p.index == item.index);
                if (i < 0)
                {
                    items.Add(item);
                }
                else
                {
                    items[i] = item;
                }
            }
            items.Sort((a, b) => a.index - b.index);
        }
        ItemsChanged();
    }

    private void ItemsChanged()
    {
        if (OnPacketItemUpDate != null)
        {
            OnPacketItemUpDate();
        }
        if (_callBackTipMarkState != null)
        {
            _callBackTipMarkState(IsFull());
        }
    }

    public BackpackDto GetBackpackDto()
    {
        return _backpackDto;
    }

    public List<PackItemDto> getData()
    {
        if (_backpackDto.dtos == null)
        {
            _backpackDto.dtos = new List<PackItemDto>();
        }
        return _backpackDto.dtos;
    }

    public List<PackItemDto> getDataWithOutMissionItem()
    {
        return getData().FindAll(p => p.item == null || p.item.tabType != MISSION_TAB);
    }

    /// <summary>
    /// The items of one backpack tab.
    /// </summary>
    public List<PackItemDto> getPacketItemListByPackTypeID(int tabType)
    {
        return getData().FindAll(p => p.item != null && p.item.tabType == tabType);
    }

    public List<PackItemDto> getPacketItemListByItemType(int itemType)
    {
        return getData().FindAll(p => p.item != null && p.item.itemType == itemType);
    }

    /// <summary>
    /// The slot at a backpack index.
    /// </summary>
    public PackItemDto GetPackItemDto(int index)
    {
        return getData().Find(p => p.index == index);
    }

    public PackItemDto GetUIdPackItemDto(string uniqueId)
    {
        return getData().Find(p => p.uniqueId == uniqueId);
    }

    /// <summary>
    /// How many of an item the player has, over all its stacks.
    /// </summary>
    public int getPropNumByID(int itemId)
    {
        int count = 0;
        foreach (PackItemDto dto in getData())
        {
            if (dto.itemId == itemId)
            {
                count += dto.count;
            }
        }
        return count;
    }

    /// <summary>
    /// How many more of an item fit: the room left on its stacks plus the free slots.
    /// </summary>
    public int GetAvaliableSpaceForItemId(int itemId)
    {
        PackItemDto stack = getData().Find(p => p.itemId == itemId);
        XYItem item = stack != null ? stack.item : DataCache.getDtoByCls<GeneralItem>(itemId) as XYItem;
        int overlay = (item == null || item.maxOverlay <= 0) ? 1 : item.maxOverlay;
        int space = Math.Max(0, getCapability() - getItemCount()) * overlay;
        foreach (PackItemDto dto in getData())
        {
            if (dto.itemId == itemId)
            {
                space += Math.Max(0, overlay - dto.count);
            }
        }
        return space;
    }

    public bool hasSkillbook()
    {
        return getData().Exists(p => p.item is Props && (p.item as Props).subItemType == 2);
    }

    /// <summary>
    /// The slots that take capacity (mission items don't).
    /// </summary>
    public int getItemCount()
    {
        return getDataWithOutMissionItem().Count;
    }

    public int getCapability()
    {
        return _backpackDto.capability;
    }

    public bool IsFull()
    {
        return getItemCount() >= getCapability();
    }

    public bool isMaxCapability()
    {
        return getCapability() >= _backpackDto.maxCapability;
    }

    /// <summary>
    /// Uses one of a stack; the backpack notice then brings the new count.
    /// </summary>
    public void useProp(PackItemDto dto)
    {
        ServiceRequestAction.requestServer(BackpackService.apply(dto.index, 1), I18nMessagesManager.gettext("使用物品"), null,
            delegate(ErrorResponse e)
            {
                TipManager.AddRedTip(e.message);
            });
    }
}
