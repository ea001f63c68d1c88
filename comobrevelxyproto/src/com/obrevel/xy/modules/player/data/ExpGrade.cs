namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for a player grade (id): the exp needed to reach the next grade, the most
    /// stamina (point) the player holds and the talent points he has at this grade.
    /// </summary>
    public class ExpGrade
    {
        public int id;
        public long needExp;
        public int maxPoint;
        public int talentPoint;
    }
}
