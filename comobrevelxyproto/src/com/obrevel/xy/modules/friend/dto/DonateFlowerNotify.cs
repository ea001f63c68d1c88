namespace com.obrevel.xy.modules.friend.dto
{
    /// <summary>
    /// Tells that a friend gave flowers.
    /// </summary>
    public class DonateFlowerNotify
    {
        public string friendId;
        public int amount;
        public string nickname;
    }
}
