using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The player's grade reward state, by grade.
    /// </summary>
    public class PlayerGradeRewardDto : GeneralResponse
    {
        public int grade;
    }
}
