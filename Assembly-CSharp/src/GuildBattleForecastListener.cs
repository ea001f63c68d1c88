/*
 * Stores a GuildBattleForecast through GuildBattleModel.setGuildBattleInfo and only then sets the
 * battle state to STATE_BEFORE_ENTER.
 */
using System;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattleForecastListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(GuildBattleForecast);
    }

    public override void process(object dto)
    {

        var notify = dto as GuildBattleForecast;
        GuildBattleModel.Instance.setGuildBattleInfo(notify);
        GuildBattleModel.Instance.state = GuildBattleState.STATE_BEFORE_ENTER;
    }
}
