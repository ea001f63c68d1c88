namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Static row: the NPC that gives the bounty missions to players of grade minGrade..maxGrade
    /// (both included).
    /// </summary>
    public class CycleRefreshGradeInterval
    {
        public int id;
        public int minGrade;
        public int maxGrade;
        public int accpetMissionNpcId;
    }
}
