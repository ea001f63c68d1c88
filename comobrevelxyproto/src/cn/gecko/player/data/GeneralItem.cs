namespace cn.gecko.player.data
{
    /// <summary>
    /// Root of every static item row; DataCache keeps all kinds of item under this type, keyed by id.
    /// </summary>
    public class GeneralItem
    {
        public int id;
        public string name;
        public string description;
        public string icon;
    }
}
