// Stands in for the inventory item of the studio's game library (TSInvGameItem, TSInvSlotItem):
// the stack and the slot record that TSStorageSlot moves between slots.

/// <summary>
/// One stack of items: how many, what it shows and the caller's own data.
/// </summary>
public class TSInvGameItem
{
    public int Count;
    public object Data;
    public UIAtlas IconAltas;
    public string IconName;
    /// <summary>
    /// -1 fits any slot type.
    /// </summary>
    public int ItemType;
    public int Quality;
    /// <summary>
    /// Set when a pending embed is to be undone instead of placed.
    /// </summary>
    public bool CancelEmbed;
}

/// <summary>
/// What a slot holds: its id, the slot type it accepts (-1 any) and the stack in it (null empty).
/// </summary>
public class TSInvSlotItem
{
    public int ID;
    public int SlotType;
    public TSInvGameItem SelfItem;
}
