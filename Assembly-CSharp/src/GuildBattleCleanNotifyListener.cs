/*
 * Resets GuildBattleModel.state to STATE_NONE on GuildBattleCleanNotify, then invokes
 * OnGuildBattleClean if it is set; because of this order, the callback already sees STATE_NONE.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattleCleanNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildBattleCleanNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as GuildBattleCleanNotify;
        GuildBattleModel.Instance.state = GuildBattleState.STATE_NONE;
        if (GuildBattleModel.Instance.OnGuildBattleClean != null)
            GuildBattleModel.Instance.OnGuildBattleClean();
    }
}
