namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for a helper tip: its title, text and hint, the grade it shows at, how often, and
    /// whether it must be shown; type (1 to 4) picks the title colour.
    /// </summary>
    public class LittleHelper
    {
        public int id;
        public string subject;
        public int grade;
        public int type;
        public bool force;
        public int times;
        public string description;
        public string tip;
    }
}
