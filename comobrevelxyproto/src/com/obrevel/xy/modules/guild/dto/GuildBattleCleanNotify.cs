namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The guild battle is over and its state is cleared.
    /// </summary>
    public class GuildBattleCleanNotify
    {
    }
}
