/*
 * Notice holding two amounts from a collect: resource and contribution.
 */
namespace com.obrevel.xy.modules.guild.dto
{
    public class PlayerCollectResultNotify
    {
        public int resource;
        public int contribution;
    }
}
