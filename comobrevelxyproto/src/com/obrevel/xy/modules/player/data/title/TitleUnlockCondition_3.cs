namespace com.obrevel.xy.modules.player.data.title
{
    /// <summary>
    /// Title unlock condition of kind 3; Title.titleUnlockCondition holds one of these kinds.
    /// </summary>
    public class TitleUnlockCondition_3 : TitleUnlockCondition
    {
        public int petsTotal;
    }
}
