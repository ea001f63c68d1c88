namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Accept condition: the player must have reached minGrade.
    /// </summary>
    public class AcceptCondition_1 : AcceptCondition
    {
        public int minGrade;
    }
}
