namespace com.obrevel.xy.modules.goods.data
{
    /// <summary>
    /// Static goods row.
    /// </summary>
    public class Goods
    {
        public int id;
        public string description;
    }
}
