namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Why a wealth, item or exp change happened; tip tells whether it is shown to the player.
    /// </summary>
    public class TraceType
    {
        public int id;
        public string code;
        public string name;
        public int opt;
        public bool tip;
    }
}
