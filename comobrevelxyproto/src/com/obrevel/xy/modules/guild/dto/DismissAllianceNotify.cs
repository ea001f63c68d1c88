namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// An alliance with a guild has ended.
    /// </summary>
    public class DismissAllianceNotify
    {
        public string guildId;
    }
}
