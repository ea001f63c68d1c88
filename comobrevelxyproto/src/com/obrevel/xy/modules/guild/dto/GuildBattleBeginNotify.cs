namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The guild battle has begun; remainTime is the seconds left.
    /// </summary>
    public class GuildBattleBeginNotify
    {
        public int remainTime;
    }
}
