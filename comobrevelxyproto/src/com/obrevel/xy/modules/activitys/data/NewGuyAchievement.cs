namespace com.obrevel.xy.modules.activitys.data
{
    /// <summary>
    /// Static new player achievement row.
    /// </summary>
    public class NewGuyAchievement
    {
        public int id;
        public string name;
        public int itemConfigId;
    }
}
