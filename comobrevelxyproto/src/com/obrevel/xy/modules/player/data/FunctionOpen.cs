namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for a game feature: the grade at which it opens and its description.
    /// </summary>
    public class FunctionOpen
    {
        public int id;
        public int grade;
        public string description;
    }
}
