/*
 * Moves GuildBattleModel.state to STATE_BEFORE_START on GuildBattleEnterNotify; the notify is
 * cast, but none of its fields are read.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattleEnterNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildBattleEnterNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as GuildBattleEnterNotify;
        GuildBattleModel.Instance.state = GuildBattleState.STATE_BEFORE_START;
    }
}
