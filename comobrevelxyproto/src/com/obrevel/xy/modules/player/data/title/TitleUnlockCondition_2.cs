namespace com.obrevel.xy.modules.player.data.title
{
    /// <summary>
    /// Title unlock condition of kind 2; Title.titleUnlockCondition holds one of these kinds.
    /// </summary>
    public class TitleUnlockCondition_2 : TitleUnlockCondition
    {
        public int deposit;
    }
}
