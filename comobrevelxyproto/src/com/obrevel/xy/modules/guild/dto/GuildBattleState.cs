namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// Phases of the guild battle as the model's state holds them. Ready (1) and progress (2) are
    /// the values the battle scene sends; the others are set by the notices alone.
    /// </summary>
    public class GuildBattleState
    {
        public const int STATE_NONE = -1;              // 无活动
        public const int STATE_BEFORE_ENTER = 0;       // 已预告，未入场
        public const int STATE_BEFORE_START = 1;       // 等待开始
        public const int STATE_PREPARE_TO_FIGHT = 2;   // 进行
        public const int STATE_END = 3;                // 结束
    }
}
