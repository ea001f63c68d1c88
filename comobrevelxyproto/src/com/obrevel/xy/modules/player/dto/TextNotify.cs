/*
 * A SystemNotify whose payload is the plain text in content.
 */
namespace com.obrevel.xy.modules.player.dto
{
    public class TextNotify : SystemNotify
    {
        public string content;
    }
}
