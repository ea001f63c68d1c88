namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The guild battle has ended.
    /// </summary>
    public class GuildBattleEndNotify
    {
    }
}
