namespace com.obrevel.xy.modules.player.data.title
{
    /// <summary>
    /// Title unlock condition of kind 4; Title.titleUnlockCondition holds one of these kinds.
    /// </summary>
    public class TitleUnlockCondition_4 : TitleUnlockCondition
    {
        public int missionId;
    }
}
