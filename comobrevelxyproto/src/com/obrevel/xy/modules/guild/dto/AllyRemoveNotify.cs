namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A guild's request to ally has been withdrawn.
    /// </summary>
    public class AllyRemoveNotify
    {
        public string guildId;
    }
}
