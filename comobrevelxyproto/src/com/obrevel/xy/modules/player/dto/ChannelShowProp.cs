namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A chat message that shows an item.
    /// </summary>
    public class ChannelShowProp
    {
        public int propId;
        public ChannelTalk ct;
    }
}
