namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A buff added to or removed from the player; opType tells which.
    /// </summary>
    public class PlayerBuffNotify
    {
        public int buffId;
        public int opType;
        public int effect;
        public int remainTime;
    }
}
