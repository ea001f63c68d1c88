namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A guild has become an ally.
    /// </summary>
    public class AddAllianceNotify
    {
        public SimpleGuildDto guild;
    }
}
