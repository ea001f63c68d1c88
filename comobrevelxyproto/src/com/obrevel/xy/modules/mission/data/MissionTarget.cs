namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// A kill target of a mission (SubmitCondition_1), shown by name.
    /// </summary>
    public class MissionTarget
    {
        public int id;
        public string name;
    }
}
