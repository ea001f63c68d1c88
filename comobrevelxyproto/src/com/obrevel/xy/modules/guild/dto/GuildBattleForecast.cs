using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// Notice (and reply to GuildBattleService.hasActivity) that a guild battle is coming: the
    /// scene it takes place in and the seconds left before it opens.
    /// </summary>
    public class GuildBattleForecast : GeneralResponse
    {
        public int sceneId;
        public int remainTime;
    }
}
