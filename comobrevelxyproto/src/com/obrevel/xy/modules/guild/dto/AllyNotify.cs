namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A guild asks to ally with the player's guild.
    /// </summary>
    public class AllyNotify
    {
        public SimpleGuildDto guild;
    }
}
