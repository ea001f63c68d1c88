/*
 * Shows a green tip about a guild invitation result, using resutDto.receive to choose between the
 * joined-the-guild text and the refused-to-join text; either way, beInvitaNickName fills the {}
 * slot.
 */
using System;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.guild.dto;

public class GuildInvitaResultDtoListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildInvitaResultDto);
    }
    public override void process(object dto)
    {
        var resutDto = dto as GuildInvitaResultDto;
        if (resutDto.receive)
        {
            TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("{}进入帮会"), resutDto.beInvitaNickName), -68);
        }
        else
        {
            TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("抱歉,{}拒绝加入本帮"), resutDto.beInvitaNickName), -68);
        }

    }
}
