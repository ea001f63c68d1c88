namespace com.obrevel.xy.modules.game.data
{
    /// <summary>
    /// Static row for the battle speed-up: from which grade it is offered, the multiple shown and
    /// the time scale actually used.
    /// </summary>
    public class GameUIUp
    {
        public int id;
        public int grade;
        public int showMulti;
        public float actualMulti;
    }
}
