namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A battle replay action that plays a plot.
    /// </summary>
    public class GameVideoPlotAction : GameVideoAction
    {
        public int plotId;
    }
}
