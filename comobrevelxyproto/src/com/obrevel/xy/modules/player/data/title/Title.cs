namespace com.obrevel.xy.modules.player.data.title
{
    /// <summary>
    /// Static title row; titleUnlockCondition holds the decoded condition kind.
    /// </summary>
    public class Title
    {
        public int id;
        public string name;
        public string description;
        public int orderNo;
        public int logicId;
        public TitleUnlockCondition titleUnlockCondition;
        public int titleType;
    }
}
