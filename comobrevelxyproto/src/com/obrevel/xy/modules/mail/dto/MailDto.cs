using System.Collections.Generic;

namespace com.obrevel.xy.modules.mail.dto
{
    /// <summary>
    /// A mail; attachment lists the items and wealth it carries, null or empty when there is none.
    /// </summary>
    public class MailDto
    {
        public string id;
        public string subject;
        public string body;
        public string fromId;
        public string fromName;
        public int type;
        public int readStatus;
        public long createTime;
        public List<MailAttachmentDto> attachment;
    }
}
