namespace com.obrevel.xy.modules.player.data.title
{
    /// <summary>
    /// Title unlock condition of kind 10; Title.titleUnlockCondition holds one of these kinds.
    /// </summary>
    public class TitleUnlockCondition_10 : TitleUnlockCondition
    {
        public int propId;
    }
}
