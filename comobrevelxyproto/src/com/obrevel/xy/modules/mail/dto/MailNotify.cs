/*
 * Mail notice that carries nothing but a type code.
 */
namespace com.obrevel.xy.modules.mail.dto
{
    public class MailNotify
    {
        public int type;
    }
}
