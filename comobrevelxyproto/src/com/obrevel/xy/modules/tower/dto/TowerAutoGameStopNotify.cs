/*
 * Notice that the tower auto game stopped, giving the current level.
 */
namespace com.obrevel.xy.modules.tower.dto
{
    public class TowerAutoGameStopNotify
    {
        public int currLevel;
    }
}
