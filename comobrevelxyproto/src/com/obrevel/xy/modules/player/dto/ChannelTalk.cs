namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A chat message with its speaker, listener and channel.
    /// </summary>
    public class ChannelTalk
    {
        public string sayerId;
        public string sayerName;
        public string message;
        public int channelType;
        public string listenerId;
        public string listenerName;
        public int sayerVipId;
        public int listenerVipId;
        public bool sayerGm;
        public bool listenerGm;
        public bool sayerGuide;
        public bool listenerGuide;
    }
}
