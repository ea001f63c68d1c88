/*
 * On a MailNotify, shows a new-mail tip, activates the new-mail guide with message.type, and then
 * sets a MailModel mark flag chosen by that type.
 */
using System;
using com.obrevel.xy.modules.mail.dto;

public class MailNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(MailNotify);
    }
    public override void process(object dto)
    {
        MailNotify message = dto as MailNotify;
        TipManager.AddGreenTip(I18nMessagesManager.gettext("您有新邮件，请注意查收。"), -68);
        GuideManager.Instance.ActiveGuideNewMail(true, message.type);
        // Type 1 sets showSysTipMark, and types 2 and 3 set showTipMark. Any other type sets
        // neither flag, though the tip and the guide above still run.
        if (message.type == 1)
        {
            MailModel.Instance.showSysTipMark = true;
        }
        if (message.type == 2 ||
            message.type == 3)
        {
            MailModel.Instance.showTipMark = true;
        }
    }
}
