namespace com.obrevel.xy.modules.player.data.title
{
    /// <summary>
    /// Base of the title unlock condition kinds.
    /// </summary>
    public class TitleUnlockCondition : LogicParamAdapter
    {
        public int id;
    }
}
