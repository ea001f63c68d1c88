namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Base of the system notices; type tells the notice kind.
    /// </summary>
    public class SystemNotify
    {
        public int type;
    }
}
