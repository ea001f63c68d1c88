namespace com.obrevel.xy.modules.activitys.dto
{
    /// <summary>
    /// Tells a new player achievement's new state.
    /// </summary>
    public class NewGuyAchievementUpdateNotify
    {
        public int achievementId;
        public int state;
    }
}
