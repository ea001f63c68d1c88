/*
 * On an AllyRemoveNotify, passes its guildId to GuildModel.remvoeApprovalAlliance; getDtoClass
 * returns the type that process casts the message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class AllyRemoveNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(AllyRemoveNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as AllyRemoveNotify;
        GuildModel.Instance.remvoeApprovalAlliance(notify.guildId);
    }
}
