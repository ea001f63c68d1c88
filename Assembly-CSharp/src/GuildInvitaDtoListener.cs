/*
 * Turns a guild invite notice into a two-button confirm window whose callbacks send the answer
 * back to the server. process reads the inviter's nickname and player id plus the guild name and
 * id from the notice. The accept callback sends a true reply and, once the response arrives,
 * updates the player, guild and guild battle models in turn. The decline callback sends a false
 * reply and stops there.
 */
using System;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.guild.dto;

/// <summary>
/// Shows a confirm window for a guild invite; accepting or declining sends the answer to the
/// server.
/// </summary>
public class GuildInvitaDtoListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        // process casts to this same type; a dto of any other type makes notify null, and the
        // field reads below would throw.
        return typeof(GuildInvitaDto);
    }
    public override void process(object dto)
    {
        var notify = dto as GuildInvitaDto;
        // The arguments run title, body, accept label and action, decline label and action, then
        // window level, false and null. The body's placeholders take the inviter's nickname and
        // then the guild name. Both closures capture notify, so a click reads the invite's fields
        // when it happens.
        WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("邀请入帮"),
                                                   AppUtils.toText(I18nMessagesManager.gettext("{}邀请您进入帮会【{}】,您确认要进入吗?"), notify.invitaNickName, notify.guildName),
                                                   I18nMessagesManager.gettext("同意"),
                                                   () =>
                                                   {
                                                       // Local guild data changes only after the server
                                                       // confirms acceptance, so a failed request leaves
                                                       // the player guildless.
                                                       ServiceRequestAction.requestServer(GuildService.inviteCallBack(notify.invitaPlayerId, true),
                                                                                          string.Empty,
                                                                                          delegate(cn.gecko.broadcast.GeneralResponse e)
                                                                                          {
                                                                                              // Guild id and name come from the invite itself,
                                                                                              // then guild and battle info are refreshed.
                                                                                              PlayerModel.Instance.setGuildIdAndName(notify.invitaGuildId, notify.guildName);
                                                                                              // This refresh call comes after the player's guild
                                                                                              // id and name have been set from the invite.
                                                                                              GuildModel.Instance.upDateGuildInfo();
                                                                                              // The guild name in the tip is taken from the
                                                                                              // invite, not from refreshed guild data.
                                                                                              TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("您成功加入了【{}】，以后多了一个家啦"), notify.guildName), -68);
                                                                                              GuildBattleModel.Instance.upDateGuildBattleInfo();
                                                                                          });
                                                   },
                                                   I18nMessagesManager.gettext("拒绝"),
                                                   () =>
                                                   {
                                                       // Declining sends the answer with no callback and no
                                                       // local change.
                                                       ServiceRequestAction.requestServer(GuildService.inviteCallBack(notify.invitaPlayerId, false),
                                                                                          string.Empty);
                                                   },
                                                   WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);

    }
}
