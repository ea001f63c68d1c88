namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The holy tree has grown to a new grade.
    /// </summary>
    public class GuildHolyTreeUpGradeNotify
    {
        public string guildId;
        public int newGrade;
    }
}
