namespace cn.gecko.commons.data
{
    /// <summary>
    /// A row of the static data StaticConfig: one value of the game's configuration by id, as text
    /// (a number, an item id, or a list such as "12-30&20-15").
    /// </summary>
    public class StaticConfig
    {
        public int id;
        public string value;
    }
}
