namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for a player grade (id): the exp needed to reach the next grade.
    /// </summary>
    public class ExpGrade
    {
        public int id;
        public long needExp;
    }
}
