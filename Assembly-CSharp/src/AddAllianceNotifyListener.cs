/*
 * Handles an AddAllianceNotify by passing its guild to GuildModel.addAlliance; getDtoClass returns
 * the type that process casts the message to.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class AddAllianceNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(AddAllianceNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as AddAllianceNotify;
        GuildModel.Instance.addAlliance(notify.guild);
    }
}
