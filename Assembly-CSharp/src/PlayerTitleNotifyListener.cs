/*
 * Handles title changes that are not guild titles. When otType is 1 and the player is local, a tip
 * shows the title name. For every player, the player model stores the title and then fires its
 * title-change delegate with the same arguments.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class PlayerTitleNotifyListener : BaseDtoListener
{
	public PlayerTitleNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(TitleNotify);
	}

	public override void process(object dto)
	{
		TitleNotify _notify = dto as TitleNotify;
		if (_notify.otType == 1 && _notify.playerId == PlayerModel.Instance.GetPlayerId())
		{
            if ((_notify != null && _notify.title != null && _notify.title.name != null))
            {
                TipManager.AddGreenTip(string.Format(I18nMessagesManager.gettext("获得新称号：【{0}】"), _notify.title.name), -68);
			}
		}

		PlayerModel.Instance.UpdatePlayerTitle(_notify.playerId, _notify.title, _notify.otType);
		PlayerModel.Instance.ChangeTitleDelegate(_notify.playerId, _notify.title, _notify.otType);
	}
}
