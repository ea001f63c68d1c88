namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The player has entered the guild battle before it starts.
    /// </summary>
    public class GuildBattleEnterNotify
    {
    }
}
