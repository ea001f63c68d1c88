namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static reward row for reaching a grade.
    /// </summary>
    public class GradeReward
    {
        public int id;
        public int itemConfigId;
        public string rewardDesc;
    }
}
