namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The holy tree has ripened and added fruit.
    /// </summary>
    public class GuildHolyTreeMatureNotify
    {
        public string guildId;
        public int addFruitCount;
    }
}
