/*
 * Sets GuildBattleModel.state to STATE_END on GuildBattleEndNotify, then calls OnGuildBattleEnd
 * when it is assigned; because the state is set first, the callback sees STATE_END.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattleEndNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildBattleEndNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as GuildBattleEndNotify;

        GuildBattleModel.Instance.state = GuildBattleState.STATE_END;

        if (GuildBattleModel.Instance.OnGuildBattleEnd != null)
            GuildBattleModel.Instance.OnGuildBattleEnd();
    }
}
