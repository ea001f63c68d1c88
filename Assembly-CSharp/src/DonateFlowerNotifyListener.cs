/*
 * Shows a green tip when a DonateFlowerNotify arrives, filling the two {} slots of the localized
 * template with msg.nickname first and msg.amount second.
 */
using System;
using com.obrevel.xy.modules.friend.dto;

public class DonateFlowerNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(DonateFlowerNotify);
    }
    public override void process(object dto)
    {

        DonateFlowerNotify msg = dto as DonateFlowerNotify;

        TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("{}送给你{}朵花，你们的友谊天长地久"), msg.nickname, msg.amount.ToString()), -68);
    }
}
