using com.obrevel.xy.modules.game.dto;

namespace com.obrevel.xy.modules.guild
{
    /// <summary>
    /// Replay of a fight in the guild battle.
    /// </summary>
    public class GuildBattlePvpGameVideo : PvpGameVideo
    {
    }
}
