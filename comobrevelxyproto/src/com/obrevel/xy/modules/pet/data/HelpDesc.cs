namespace com.obrevel.xy.modules.pet.data
{
    /// <summary>
    /// Static pet help text row.
    /// </summary>
    public class HelpDesc
    {
        public int id;
        public string name;
        public string desc;
    }
}
