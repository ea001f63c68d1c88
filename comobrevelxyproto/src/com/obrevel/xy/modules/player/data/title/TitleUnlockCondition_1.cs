namespace com.obrevel.xy.modules.player.data.title
{
    /// <summary>
    /// Title unlock condition of kind 1; Title.titleUnlockCondition holds one of these kinds.
    /// </summary>
    public class TitleUnlockCondition_1 : TitleUnlockCondition
    {
        public int playerGrade;
    }
}
