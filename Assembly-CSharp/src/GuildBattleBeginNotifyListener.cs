/*
 * On GuildBattleBeginNotify, copies the notify's remainTime into GuildBattleModel and then moves
 * the battle state to STATE_PREPARE_TO_FIGHT.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattleBeginNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildBattleBeginNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as GuildBattleBeginNotify;
        GuildBattleModel.Instance.remainTime = notify.remainTime;
        GuildBattleModel.Instance.state = GuildBattleState.STATE_PREPARE_TO_FIGHT;
    }
}
