namespace com.obrevel.xy.modules.player.data.authcode
{
    /// <summary>
    /// Static row for a kind of gift code: its name, the item it gives, its description, and
    /// whether one code serves everyone (general) or each player may use only one (unique).
    /// </summary>
    public class AuthcodeType
    {
        public int id;
        public int type;
        public string name;
        public int itemId;
        public string desc;
        public bool general;
        public bool unique;
    }
}
