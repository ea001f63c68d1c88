namespace com.obrevel.xy.modules.friend.dto
{
    /// <summary>
    /// A friend has been removed.
    /// </summary>
    public class FriendRemoveNotify
    {
        public string friendId;
    }
}
