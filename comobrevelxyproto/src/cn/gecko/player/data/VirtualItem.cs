namespace cn.gecko.player.data
{
    /// <summary>
    /// An item that is credited to the player's account instead of taking a backpack slot.
    /// </summary>
    public class VirtualItem : GeneralItem
    {
    }
}
