namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// One guild's row in the guild battle ranking.
    /// </summary>
    public class GuildBattleInfoDto
    {
        public string guildName;
        public int totalRes;
        public int totalMoney;
    }
}
