namespace com.obrevel.xy.modules.guild.data
{
    /// <summary>
    /// Static row for one guild grade: its capacity, its effect, the assets it costs and the
    /// channel message sent when a guild reaches it.
    /// </summary>
    public class GuildUpGrade
    {
        public int id;
        public int capacity;
        public string attachEffect;
        public int consumeGuildAssets;
        public string channelMsg;
    }
}
