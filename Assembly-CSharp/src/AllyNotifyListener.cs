/*
 * On an AllyNotify, shows a localized alliance-request tip and turns on the guild-ally guide, then
 * passes notify.guild to GuildModel.addApprovalAlliance.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class AllyNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(AllyNotify);
    }

    public override void process(object dto)
    {
		var notify = dto as AllyNotify;
		TipManager.AddGreenTip(I18nMessagesManager.gettext("您有结盟申请"), -68);
		GuideManager.Instance.ActiveGuideGuildAlly(true);
		GuildModel.Instance.addApprovalAlliance(notify.guild);
    }
}
