namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// Short summary of a guild.
    /// </summary>
    public class SimpleGuildDto
    {
        public string guildId;
        public string guildName;
        public int grade;
    }
}
