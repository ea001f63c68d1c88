/*
 * Turns a PlayerCollectResultNotify into a green tip showing the contribution gained, and adds the
 * resource amount to the tip when it is nonzero.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class PlayerCollectResultNotifyListener : BaseDtoListener
{
	protected override Type getDtoClass()
	{
		return typeof(PlayerCollectResultNotify);
	}
	public override void process(object dto)
	{
		var notify = dto as PlayerCollectResultNotify;
		// With resource 0, only the contribution slot is filled. With resource 5 and contribution
		// 10, the second template is filled with 5 and then 10.
		if (notify.resource == 0)
		{
			TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("帮贡+{}"), notify.contribution.ToString()), -68);
		}
		else
		{
			TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("秋明石+{}，帮贡+{}"), notify.resource.ToString(), notify.contribution.ToString()), -68);
		}
	}
}
