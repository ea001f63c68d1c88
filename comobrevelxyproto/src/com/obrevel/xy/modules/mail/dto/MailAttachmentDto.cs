/*
 * One entry of MailDto.attachment: an item id and its count.
 */
namespace com.obrevel.xy.modules.mail.dto
{
    public class MailAttachmentDto
    {
        public int itemId;
        public int count;
    }
}
